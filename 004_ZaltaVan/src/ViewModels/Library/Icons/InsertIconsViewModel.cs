/*
 * Builds the icon library's tabs: one source per icons extension, then one per picture-icons
 * extension, then one per icon folder from the user settings, each keyed by a category Id.
 * Initialize must run before use. It creates and initializes every source, fills the horizontal
 * categories in that same order, selects the first one and loads its images. After that, every
 * query (images, vertical categories, search, tile insertion) goes to the source whose Id matches
 * the selected horizontal category, as found by GetCurrentIcons. When no source matches, each
 * caller falls back to an empty list or leaves its input as it is.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using ZaltaVan.Model;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Icons
{
    /// <summary>
    /// The icons library: a tab per icons extension (the built-in sets first) and per icon folder
    /// the user configured; a click on a tile inserts it through the tab's source.
    /// </summary>
    public class InsertIconsViewModel : InsertLibraryViewModel
    {
        private readonly IUserSettingsManagerPu _userSettingsPu;
        private readonly IOfficeVersionManager _officeVersionManager;
        private readonly IExtensionsLoaderService _extensionsLoaderService;
        private ICommand _selectTileCommand;

        /// <summary>
        /// Replaced wholesale by Initialize; until then both lists are empty, so every lookup finds
        /// no source.
        /// </summary>
        public List<InsertPuExtensionIcons> PuExtensionsIcons = new List<InsertPuExtensionIcons>();
        public List<InsertConfiguredIcons> ConfiguredIcons = new List<InsertConfiguredIcons>();

        /// <summary>
        /// The design-time sample's.
        /// </summary>
        public InsertIconsViewModel()
        {
        }

        public InsertIconsViewModel(IUserSettingsManagerPu userSettingsPu, IOfficeVersionManager officeVersionManager, IExtensionsLoaderService extensionsLoaderService)
        {
            _userSettingsPu = userSettingsPu;
            _officeVersionManager = officeVersionManager;
            _extensionsLoaderService = extensionsLoaderService;
        }

        /// <summary>
        /// The design-time sample's tiles.
        /// </summary>
        public List<PuImageBaseViewModel> PuImages { get; set; }

        /// <summary>
        /// Created on first use and cached; disabled for a null tile, and does nothing when no tab
        /// source is selected.
        /// </summary>
        public ICommand SelectTileCommand => _selectTileCommand ?? (_selectTileCommand = RelayCommandFactory.CreateRelayCommand<PuImageBaseViewModel>(
            tile => GetCurrentIcons()?.TryInsertIcons(tile.PuLibraryItemResource), tile => tile != null));

        internal void Initialize(IOfficeInserter officeInserter)
        {
            // The last argument is false for icons extensions and true for picture-icons
            // extensions; the concatenation puts plain icons extensions first.
            PuExtensionsIcons = _extensionsLoaderService.GetIconsExtensions(true).Select(e => new InsertPuExtensionIcons(new PuCategory(e.Id, e.Name), officeInserter, e, false))
                .Concat(_extensionsLoaderService.GetPictureIconsExtensions(true).Select(e => new InsertPuExtensionIcons(new PuCategory(e.Id, e.Name), officeInserter, e, true))).ToList();
            PuExtensionsIcons.ForEach(i => i.Initialize());
            // Configured folders use their folder path as category Id, so two folders are told
            // apart by path, not by name.
            ConfiguredIcons = _userSettingsPu.ConfiguredIconsLibraries.Select(c => new InsertConfiguredIcons(_officeVersionManager, officeInserter, c, new PuCategory(c.FolderPath, c.Name))).ToList();
            ConfiguredIcons.ForEach(i => i.Initialize());

            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(GetHorizontalCategories());
            // A null HorizontalCategory after this means there were no tabs, so filtering is
            // skipped.
            SelectFirstHorizontalCategory();
            if (HorizontalCategory != null)
            {
                FilterWithHorizontalCategory(HorizontalCategory);
            }
        }

        private InsertIconsImpl GetCurrentIcons()
        {
            // Extension sources are searched first, so if an extension Id equals a folder path,
            // the extension wins; the cast gives both kinds of source one return type.
            return (InsertIconsImpl)PuExtensionsIcons.FirstOrDefault(i => i.HorizontalCategory.Id == HorizontalCategory?.Id)
                ?? ConfiguredIcons.FirstOrDefault(i => i.HorizontalCategory.Id == HorizontalCategory?.Id);
        }

        public override List<PuImageBaseViewModel> GetImagesInCategory()
        {
            return GetCurrentIcons()?.GetImagesInCategory(null, VerticalCategory) ?? new List<PuImageBaseViewModel>();
        }

        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            return GetCurrentIcons()?.AllImages ?? new List<PuImageBaseViewModel>();
        }

        protected override void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory)
        {
            // Vertical categories are replaced and the first one selected before images are
            // fetched, because GetImagesInCategory reads VerticalCategory.
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(GetCurrentIcons()?.TryGetVerticalCategories() ?? new List<PuCategoryViewModel>());
            SelectFirstVerticalCategory();
            UpdateImageInCategories(PerformSearch(SearchText, GetImagesInCategory()));
        }

        protected override void FilterWithVerticalCategory(PuCategoryViewModel category)
        {
            UpdateImageInCategories(PerformSearch(SearchText, GetImagesInCategory()));
        }

        protected override void GetLazyLoadingHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            // Produces one category per source in the order Initialize built them, which is also
            // the order GetCurrentIcons searches.
            categories.AddRange(PuExtensionsIcons.Select(i => i.HorizontalCategory).Concat(ConfiguredIcons.Select(i => i.HorizontalCategory))
                .Select(c => new PuCategoryViewModel(c.Id, c.Name, false)));
        }

        /// <summary>
        /// Empty, so nothing here reorders the tabs; they keep their build order, with extensions
        /// ahead of configured folders.
        /// </summary>
        protected override void ReorderHorizontalCategories()
        {
        }

        protected override void ReorderVerticalCategories()
        {
        }

        protected override List<PuImageBaseViewModel> PerformSearch(string text, List<PuImageBaseViewModel> images)
        {
            // When ShouldSearch allows it, the current source's search result replaces the given
            // images, which are kept if no source is selected; otherwise the images pass through
            // unfiltered.
            return ShouldSearch() ? GetCurrentIcons()?.Search(text, VerticalCategory) ?? images : images;
        }
    }
}
