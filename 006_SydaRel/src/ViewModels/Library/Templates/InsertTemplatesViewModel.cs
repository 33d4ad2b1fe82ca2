using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using PuCommon.Model.Logging;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library;

namespace SydaRel.ViewModels.Library.Templates
{
    /// <summary>
    /// The PowerPoint templates library pane: one tab for the user's own slides (My templates) and
    /// one to configure template libraries; choosing a tab shows its tiles, and a click on a tile
    /// inserts that slide after the current one.
    /// </summary>
    public class InsertTemplatesViewModel : InsertResourcesViewModel
    {
        // Tab id of the configure-libraries tab, chosen here.
        private const string CONFIGURE_LIBRARIES_KEY = "Configure libraries";

        private readonly InsertMyTemplates _insertMyTemplates;
        private readonly InsertConfigurePptTemplatesLibraries _configureLibraries;
        private PuCategoryViewModel _horizontalCategory;
        private ObservableCollection<PuImageBaseViewModel> _puImagesInCategory = new ObservableCollection<PuImageBaseViewModel>();
        private ICommand _horizontalCategoryCommand;
        private ICommand _selectTuileCommand;

        public InsertTemplatesViewModel(IPuServiceProvider serviceProviderPpt, InsertMyTemplates insertMyTemplates)
        {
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
                    PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(GetAllImagesInCategory());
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
        /// </summary>
        public ICommand SelectTuileCommand => _selectTuileCommand ?? (_selectTuileCommand = RelayCommandFactory.CreateRelayCommand<PuImageBaseViewModel>(puImage =>
        {
            if (!_insertMyTemplates.TryInsertTemplate(puImage.PuLibraryItemResource))
            {
                LogHelper.Warning("The template " + puImage.PuLibraryItemResource.Description + " could not be inserted.");
            }
        }, puImage => puImage != null && !IsConfigureLibraries));

        /// <summary>
        /// Lists the tabs, loads the user's templates and shows the first tab.
        /// </summary>
        public void Initialize()
        {
            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>
            {
                new PuCategoryViewModel(InsertMyTemplates.MY_TEMPLATES_CATEGORY_ID, InsertMyTemplates.ConfiguredTemplateCategoryName, false),
                new PuCategoryViewModel(CONFIGURE_LIBRARIES_KEY, Translations.CONFIGURE_LIBRARIES, false)
            };
            _insertMyTemplates.Initialize();
            CheckCategory(HorizontalCategories, 0);
            FilterWithHorizontalCategory(HorizontalCategories[0]);
        }

        public override List<PuImageBaseViewModel> GetImagesInCategory() => PuImagesInCategory.ToList();

        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            return (IsConfigureLibraries ? _configureLibraries.AllImages : _insertMyTemplates.AllImages) ?? new List<PuImageBaseViewModel>();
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
