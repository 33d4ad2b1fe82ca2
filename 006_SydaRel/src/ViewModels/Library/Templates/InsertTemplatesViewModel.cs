using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using PuCommon.Model.Logging;
using PuTranslations.Properties;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Templates;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.SharedLibraries.Services;
using SydaRel.Model.Library.Templates;
using SydaRel.Model.UserSettings;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library;

namespace SydaRel.ViewModels.Library.Templates
{
    /// <summary>
    /// The PowerPoint templates library pane: one tab per template source (the user's own slides, each
    /// company slide library, each templates extension, each configured library) and one to configure
    /// template libraries; choosing a tab loads and shows its tiles, and a click on a tile inserts that
    /// slide after the current one.
    /// </summary>
    public class InsertTemplatesViewModel : InsertResourcesViewModel
    {
        // Tab id of the configure-libraries tab, chosen here.
        private const string CONFIGURE_LIBRARIES_KEY = "Configure libraries";

        private readonly IPuServiceProvider _serviceProviderPpt;
        private readonly InsertMyTemplates _insertMyTemplates;
        private readonly InsertConfigurePptTemplatesLibraries _configureLibraries;
        // The sources by tab id: the templates and how a first look at the tab loads them.
        private readonly Dictionary<string, (InsertTemplatesImpl Templates, Func<List<PuImageBaseViewModel>> Load)> _sources = new Dictionary<string, (InsertTemplatesImpl, Func<List<PuImageBaseViewModel>>)>();
        private PuCategoryViewModel _horizontalCategory;
        private ObservableCollection<PuImageBaseViewModel> _puImagesInCategory = new ObservableCollection<PuImageBaseViewModel>();
        private ICommand _horizontalCategoryCommand;
        private ICommand _selectTuileCommand;

        public InsertTemplatesViewModel(IPuServiceProvider serviceProviderPpt, InsertMyTemplates insertMyTemplates)
        {
            _serviceProviderPpt = serviceProviderPpt;
            _insertMyTemplates = insertMyTemplates;
            _configureLibraries = new InsertConfigurePptTemplatesLibraries(serviceProviderPpt);
        }

        public PuCategoryViewModel HorizontalCategory
        {
            get => _horizontalCategory;
            set
            {
                if (Set(ref _horizontalCategory, value))
                {
                    RaisePropertyChanged(nameof(IsConfigureLibraries));
                    PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(CurrentSource.Load?.Invoke() ?? new List<PuImageBaseViewModel>());
                }
            }
        }

        public bool IsConfigureLibraries => HorizontalCategory?.Id == CONFIGURE_LIBRARIES_KEY;

        public ObservableCollection<PuImageBaseViewModel> PuImagesInCategory
        {
            get => _puImagesInCategory;
            set => Set(ref _puImagesInCategory, value);
        }

        public ICommand HorizontalCategoryCommand => _horizontalCategoryCommand ?? (_horizontalCategoryCommand = RelayCommandFactory.CreateRelayCommand<PuCategoryViewModel>(
            FilterWithHorizontalCategory, category => category != null));

        /// <summary>
        /// A click on a template tile inserts its slide; a template that could not be inserted is logged.
        /// The sources show a progress while inserting; the pane closes it, as the older pane did.
        /// </summary>
        public ICommand SelectTuileCommand => _selectTuileCommand ?? (_selectTuileCommand = RelayCommandFactory.CreateRelayCommand<PuImageBaseViewModel>(puImage =>
        {
            try
            {
                if (!CurrentSource.Templates.TryInsertTemplate(puImage.PuLibraryItemResource))
                {
                    LogHelper.Warning("The template " + puImage.PuLibraryItemResource.Description + " could not be inserted.");
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
            finally
            {
                ProgressManager.Close();
            }
        }, puImage => puImage != null && !IsConfigureLibraries));

        /// <summary>
        /// Lists the tabs (the company libraries of the server, or found on disk offline; the installed
        /// templates extensions; the libraries the user configured), clears the folders of company
        /// libraries no longer shared and the previews of libraries no longer listed, and shows the
        /// first tab.
        /// </summary>
        public void Initialize()
        {
            var settings = _serviceProviderPpt.GetService<IUserSettingsManagerPpt>();
            var companyLibraries = _serviceProviderPpt.GetService<ISharedLibrariesService>()?.GetSharedLibraries<SharedPptTemplateLibrariesProvider>()?.SharedLibraries.ToList() ?? new List<PuSharedSlideLibrary>();
            InsertCompanyTemplates.TryCleanUnusedCompanyTemplates(settings, companyLibraries);
            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>();
            AddSource(_insertMyTemplates.HorizontalCategory, _insertMyTemplates, _insertMyTemplates.Initialize);
            foreach (var library in companyLibraries)
            {
                var company = new InsertCompanyTemplates(library, new PuCategory(InsertCompanyTemplates.GetHorizontalCategoryId(library), library.Name), _serviceProviderPpt);
                AddSource(company.HorizontalCategory, company, company.Initialize);
            }
            foreach (var extension in _serviceProviderPpt.GetService<IExtensionsLoaderService>()?.GetTemplatesExtensions() ?? new List<IPuLibraryExtension>())
            {
                var templates = new InsertPuExtensionTemplates(new PuCategory(extension.Id, extension.Name), extension, _serviceProviderPpt);
                AddSource(templates.HorizontalCategory, templates, () => { templates.Initialize(null, null, null); return templates.AllImages; });
            }
            foreach (var library in settings?.ConfiguredTemplatesLibraries ?? new List<CategorizedTemplates>())
            {
                var configured = new InsertConfiguredTemplates(library, new PuCategory(InsertConfiguredTemplates.GetHorizontalCategoryId(library, _serviceProviderPpt.GetService<ITemplatesImageHelper>()), library.Name), _serviceProviderPpt);
                AddSource(configured.HorizontalCategory, configured, configured.Initialize);
            }
            AddSource(new PuCategory(CONFIGURE_LIBRARIES_KEY, Translations.CONFIGURE_LIBRARIES), _configureLibraries, () => _configureLibraries.AllImages);
            InsertCategorizableTemplates.TryCleanUnusedPreviews();
            CheckCategory(HorizontalCategories, 0);
            FilterWithHorizontalCategory(HorizontalCategories[0]);
        }

        public override List<PuImageBaseViewModel> GetImagesInCategory() => PuImagesInCategory.ToList();

        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            return CurrentSource.Templates?.AllImages ?? new List<PuImageBaseViewModel>();
        }

        private (InsertTemplatesImpl Templates, Func<List<PuImageBaseViewModel>> Load) CurrentSource =>
            HorizontalCategory != null && _sources.TryGetValue(HorizontalCategory.Id, out var source) ? source : default;

        private void AddSource(PuCategory category, InsertTemplatesImpl templates, Func<List<PuImageBaseViewModel>> load)
        {
            HorizontalCategories.Add(new PuCategoryViewModel(category.Id, category.Name, false));
            _sources[category.Id] = (templates, load);
        }

        protected override void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory)
        {
            HorizontalCategory = horizontalCategory;
        }

        protected override void FilterWithVerticalCategory(PuCategoryViewModel category)
        {
            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(GetAllImagesInCategory().Where(i => i.PuLibraryItemResource.HasVerticalCategory(category)));
        }
    }
}
