/*
 * HorizontalCategory is the selected tab. Setting it rebuilds PuImagesInCategory from that tab's
 * full list, and choosing a vertical category filters that full list again. Initialize must run
 * before use, since it creates the tabs, loads the user's templates and selects the first tab.
 * Until then the tile collection is empty.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.UserSettings;
using PuCommon.Model.Logging;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library;

namespace CalreNix.ViewModels.Library.Templates
{
    /// <summary>
    /// The Word templates library: one tab for the user's own templates (the My Word templates
    /// folder) and one to configure template libraries; choosing a tab shows its tiles, and a
    /// click on a tile opens that template through the Word inserter service.
    /// </summary>
    internal class InsertWordTemplatesViewModel : InsertResourcesViewModel
    {
        // Tab ids, chosen here.
        private const string MY_TEMPLATES_KEY = "My templates";
        private const string CONFIGURE_LIBRARIES_KEY = "Configure libraries";

        private readonly IWordInserterService _inserterService;
        /// <summary>
        /// Created with the view model but loaded only by Initialize.
        /// </summary>
        private readonly InsertMyWordTemplates _myTemplates = new InsertMyWordTemplates();
        private readonly InsertConfigureWordTemplatesLibraries _configureLibraries;
        private PuCategoryViewModel _horizontalCategory;
        private ObservableCollection<PuImageBaseViewModel> _puImagesInCategory = new ObservableCollection<PuImageBaseViewModel>();
        private ICommand _horizontalCategoryCommand;
        private ICommand _selectTuileCommand;

        public InsertWordTemplatesViewModel(IUserSettingsManagerWord userSettings, IWordInserterService inserterService)
        {
            _inserterService = inserterService;
            _configureLibraries = new InsertConfigureWordTemplatesLibraries(userSettings);
        }

        public PuCategoryViewModel HorizontalCategory
        {
            get => _horizontalCategory;
            set
            {
                // Set returns false for the tab already selected, so choosing it again neither
                // notifies nor reloads the tiles. The field is assigned before the rebuild because
                // GetAllImagesInCategory reads the new tab through IsConfigureLibraries.
                if (Set(ref _horizontalCategory, value))
                {
                    RaisePropertyChanged(nameof(IsConfigureLibraries));
                    PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(GetAllImagesInCategory());
                }
            }
        }

        /// <summary>
        /// With no tab selected this is false, so the My templates list applies.
        /// </summary>
        public bool IsConfigureLibraries => HorizontalCategory?.Id == CONFIGURE_LIBRARIES_KEY;

        public ObservableCollection<PuImageBaseViewModel> PuImagesInCategory
        {
            get => _puImagesInCategory;
            set => Set(ref _puImagesInCategory, value);
        }

        public ICommand HorizontalCategoryCommand => _horizontalCategoryCommand ?? (_horizontalCategoryCommand = RelayCommandFactory.CreateRelayCommand<PuCategoryViewModel>(
            FilterWithHorizontalCategory, category => category != null));

        /// <summary>
        /// A click on a template tile opens it in Word; a template whose file is gone is logged.
        /// </summary>
        public ICommand SelectTuileCommand => _selectTuileCommand ?? (_selectTuileCommand = RelayCommandFactory.CreateRelayCommand<PuImageBaseViewModel>(puImage =>
        {
            // The command cannot run for a null tile or on the configure libraries tab. When
            // TryInsertTemplateImpl returns false, only the tile's description is written to the
            // warning log.
            if (!_myTemplates.TryInsertTemplateImpl(puImage.PuLibraryItemResource, _inserterService, false))
            {
                LogHelper.Warning("The Word template " + puImage.PuLibraryItemResource.Description + " was not found.");
            }
        }, puImage => puImage != null && !IsConfigureLibraries));

        /// <summary>
        /// Lists the tabs, loads the user's templates and shows the first tab.
        /// </summary>
        public void Initialize()
        {
            // The first tab's key doubles as its label, so it is shown untranslated. The second
            // tab's label comes from Translations.
            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>
            {
                new PuCategoryViewModel(MY_TEMPLATES_KEY, MY_TEMPLATES_KEY, false),
                new PuCategoryViewModel(CONFIGURE_LIBRARIES_KEY, Translations.CONFIGURE_LIBRARIES, false)
            };
            _myTemplates.Initialize();
            // My templates are loaded before the first tab is selected, so its tiles exist when
            // the filter builds the collection. Afterwards HorizontalCategory is My templates and
            // the tiles are a copy of _myTemplates.Images.
            CheckCategory(HorizontalCategories, 0);
            FilterWithHorizontalCategory(HorizontalCategories[0]);
        }

        /// <summary>
        /// Returns a new list of the tiles shown now, so callers can change it without touching the
        /// bound collection.
        /// </summary>
        public override List<PuImageBaseViewModel> GetImagesInCategory() => PuImagesInCategory.ToList();

        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            // Returns the source list itself, and the callers copy it into a new
            // ObservableCollection.
            return IsConfigureLibraries ? _configureLibraries.Images : _myTemplates.Images;
        }

        protected override void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory)
        {
            HorizontalCategory = horizontalCategory;
        }

        protected override void FilterWithVerticalCategory(PuCategoryViewModel category)
        {
            // Filters from the full list of the current tab, not from the tiles shown, so filters
            // do not stack. With 5 templates of which 2 match, 2 are shown, and the next category
            // is tested against all 5 again.
            PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(GetAllImagesInCategory().Where(i => i.PuLibraryItemResource.HasVerticalCategory(category)));
        }
    }
}
