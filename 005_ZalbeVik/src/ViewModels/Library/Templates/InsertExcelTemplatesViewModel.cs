/*
 * Drives the Excel templates library pane. Each horizontal tab is one template source, and each
 * vertical category narrows that source's templates. Initialize fills a dictionary from tab name
 * to source, builds the tabs from it and selects the first tab. Every later change of tab, of
 * category or of search recomputes the shown tiles from the current source through
 * GetCurrentTemplates, and a tile click asks that same source to insert its template.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library;
using ZalbeVik.Model.Interfaces.Services;
using ZalbeVik.Model.UserSettings;

namespace ZalbeVik.ViewModels.Library.Templates
{
    /// <summary>
    /// The Excel templates library pane: one tab per template source (the user's own templates, the
    /// configured template libraries, the tab that configures them); a tile opens its template.
    /// </summary>
    internal class InsertExcelTemplatesViewModel : InsertLibraryViewModel
    {
        /// <summary>
        /// These three strings are both dictionary keys and tab names. GetCurrentTemplates finds a
        /// source by the selected tab's Name, so each tab carries exactly one of these keys.
        /// </summary>
        private const string MY_TEMPLATES_KEY = "My templates";
        private const string CONFIGURED_TEMPLATES_KEY = "Company templates";
        private const string CONFIGURE_LIBRARIES_KEY = "Configure libraries";

        private readonly IUserSettingsManagerExcel _userSettings;
        private readonly IExcelInserterService _inserterService;
        private readonly Dictionary<string, InsertExcelTemplatesImpl> _templatesInsertion = new Dictionary<string, InsertExcelTemplatesImpl>();
        private ICommand _selectTileCommand;

        public InsertExcelTemplatesViewModel(IUserSettingsManagerExcel userSettings, IExcelInserterService inserterService)
        {
            _userSettings = userSettings;
            _inserterService = inserterService;
        }

        /// <summary>
        /// True only while the configure tab is selected. FilterWithHorizontalCategory raises its
        /// change, because this value follows HorizontalCategory.
        /// </summary>
        public bool IsConfigureLibraries => HorizontalCategory?.Name == CONFIGURE_LIBRARIES_KEY;

        /// <summary>
        /// The command is disabled for a null tile. With no tab selected, the null-conditional call
        /// does nothing.
        /// </summary>
        public ICommand SelectTileCommand => _selectTileCommand ?? (_selectTileCommand = RelayCommandFactory.CreateRelayCommand<PuImageBaseViewModel>(
            image => GetCurrentTemplates()?.TryInsertTemplateImpl(image.PuLibraryItemResource, _inserterService, false),
            image => image != null));

        /// <summary>
        /// The sources are registered before the tabs are rebuilt, because the tab list is built
        /// from this dictionary. The filter is then run once explicitly for the selected first tab.
        /// </summary>
        public void Initialize()
        {
            var myTemplates = new InsertMyExcelTemplates();
            myTemplates.Initialize();
            _templatesInsertion[MY_TEMPLATES_KEY] = myTemplates;
            _templatesInsertion[CONFIGURED_TEMPLATES_KEY] = new InsertConfiguredTemplates(_userSettings);
            var configureLibraries = new InsertConfigureExcelTemplatesLibraries();
            configureLibraries.Initialize(new List<PuImageBaseViewModel>());
            _templatesInsertion[CONFIGURE_LIBRARIES_KEY] = configureLibraries;

            HorizontalCategories.Clear();
            GetHorizontalCategories().ForEach(HorizontalCategories.Add);
            SelectFirstHorizontalCategory();
            FilterWithHorizontalCategory(HorizontalCategory);
        }

        /// <summary>
        /// A null VerticalCategory means no narrowing. Otherwise a template stays when any of its
        /// vertical categories has the selected Id; for example, Id 4 keeps a template tagged with
        /// 2 and 4.
        /// </summary>
        public override List<PuImageBaseViewModel> GetImagesInCategory()
        {
            var images = GetAllImagesInCategory();
            return VerticalCategory == null
                ? images
                : images.Where(i => i.PuLibraryItemResource.VerticalCategories.Any(c => c.Id == VerticalCategory.Id)).ToList();
        }

        /// <summary>
        /// Falls back to an empty list when no tab is selected or the source has no Images, so
        /// callers can enumerate the result without a null check.
        /// </summary>
        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            return GetCurrentTemplates()?.Images ?? new List<PuImageBaseViewModel>();
        }

        /// <summary>
        /// Rebuilds the vertical categories from the new source and clears the category selection.
        /// A tab switch therefore always starts with no category filter before the search is
        /// applied.
        /// </summary>
        protected override void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory)
        {
            VerticalCategories.Clear();
            GetVerticalCategories(GetAllImagesInCategory()).ForEach(VerticalCategories.Add);
            VerticalCategory = null;
            UpdateImageInCategories(PerformSearch(SearchText, GetImagesInCategory()));
            RaisePropertyChanged(nameof(IsConfigureLibraries));
        }

        protected override void FilterWithVerticalCategory(PuCategoryViewModel category)
        {
            UpdateImageInCategories(PerformSearch(SearchText, GetImagesInCategory()));
        }

        protected override void GetLazyLoadingHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            // A source tab shows only when it holds templates; the configure tab always shows.
            categories.AddRange(_templatesInsertion
                .Where(t => t.Key == CONFIGURE_LIBRARIES_KEY || t.Value.Images?.Count > 0)
                .Select(t => new PuCategoryViewModel(t.Key)));
        }

        /// <summary>
        /// Left empty, so the tabs and the vertical categories keep the order in which they were
        /// produced.
        /// </summary>
        protected override void ReorderHorizontalCategories()
        {
        }

        protected override void ReorderVerticalCategories()
        {
        }

        /// <summary>
        /// When ShouldSearch is false, the list passes through unchanged.
        /// </summary>
        protected override List<PuImageBaseViewModel> PerformSearch(string text, List<PuImageBaseViewModel> images)
        {
            return ShouldSearch() ? images.Where(i => i.PuLibraryItemResource.HasTag(text)).ToList() : images;
        }

        /// <summary>
        /// Null when no tab is selected or when its name is not a key of the dictionary.
        /// </summary>
        private InsertExcelTemplatesImpl GetCurrentTemplates()
        {
            return HorizontalCategory != null && _templatesInsertion.TryGetValue(HorizontalCategory.Name, out var templates) ? templates : null;
        }
    }
}
