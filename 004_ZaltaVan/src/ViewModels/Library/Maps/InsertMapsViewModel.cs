/*
 * Builds the maps library view from the loaded maps extensions. Each extension becomes an
 * InsertPuExtensionMaps wrapper and a horizontal category that share the extension's Id. Vertical
 * categories come from the images of whichever extension is selected. The selected
 * HorizontalCategory is the shared state: GetCurrentMapsExtension matches its Id against the
 * wrappers, so filtering, search, lazy loading and insertion all act on that one wrapper.
 * Initialize must be called before the tile command is used, because it supplies the inserter that
 * every wrapper receives.
 */
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;

namespace ZaltaVan.ViewModels.Library.Maps
{
    public class InsertMapsViewModel : InsertLibraryViewModel
    {
        /// <summary>
        /// GetMapsExtensions is called with true when the wrappers are built and with false when
        /// the horizontal categories are built or reordered; only the shared Id ties the two lists
        /// together.
        /// </summary>
        private readonly IExtensionsLoaderService _extensionsLoaderService;
        private readonly INotificationManager _notificationManager;
        private readonly IUserSettingsManagerPu _userSettingsPu;
        private ICommand _selectTileCommand;

        private IOfficeInserter _officeInserter;
        /// <summary>
        /// Holds one wrapper per extension. InitializeCategories replaces the whole list, so a
        /// second call rebuilds it rather than appending duplicates.
        /// </summary>
        public List<InsertPuExtensionMaps> PuExtensionsMaps = new();

        public InsertMapsViewModel(INotificationManager notificationManager, IUserSettingsManagerPu userSettingsPu, IExtensionsLoaderService extensionsLoaderService)
        {
            // Only the notification manager and the settings manager are checked here; the
            // extensions loader is stored as given.
            PuContract.RequiresNotNull(PuContract.CheckParam(notificationManager, nameof(notificationManager)));
            PuContract.RequiresNotNull(PuContract.CheckParam(userSettingsPu, nameof(userSettingsPu)));

            _notificationManager = notificationManager;
            _userSettingsPu = userSettingsPu;
            _extensionsLoaderService = extensionsLoaderService;
        }

        /// <summary>
        /// Maps supply no filterable library settings, so the base class receives null.
        /// </summary>
        protected override FilterableLibrarySettings? FilterableLibrarySettings => null;

        public ICommand SelectTileCommand
        {
            get
            {
                // The command is created on first access and then cached. Its can-execute check
                // only requires a non-null tile.
                _selectTileCommand ??= RelayCommandFactory.CreateRelayCommand<PuImageBaseViewModel>(puImageViewModel =>
                    {
                        LogHelper.Information("SelectTileCommand");

                        // A disabled tile opens an external web page instead of inserting, and the
                        // temp folder is not cleaned on that path.
                        if (!puImageViewModel.IsEnabled)
                        {
                            LogHelper.Information("---> unavailable");
                            Process.Start(@"https://www.map-viewer.example/map-viewer");
                        }
                        else
                        {
                            // The result of InsertMap is ignored, so the temp folder is cleaned
                            // whether or not the insert succeeded.
                            InsertMap(puImageViewModel.PuLibraryItemResource);
                            ApplicationPaths.CleanTempFolder();
                        }
                    },
                    puImageViewModel => puImageViewModel != null);
                return _selectTileCommand;
            }
        }

        internal void Initialize(IOfficeInserter officeInserter)
        {
            // The inserter must be stored before categories are built, because
            // InitializeCategories hands it to each wrapper's Initialize.
            _officeInserter = officeInserter;

            UpdateMapsExtensions();
        }

        private void InitializeCategories()
        {
            var extensions = _extensionsLoaderService.GetMapsExtensions(true);

            PuExtensionsMaps = new List<InsertPuExtensionMaps>();

            foreach (var extension in extensions)
            {
                var images = extension.GetPuImages(ExtensionType.Maps);

                var puExtensionMaps = new InsertPuExtensionMaps();

                // The category Id is the extension Id. GetCurrentMapsExtension later matches this
                // Id against HorizontalCategory.Id to find the wrapper.
                var horizontalCategory = new PuCategory(extension.Id, extension.Name);

                puExtensionMaps.Initialize(images,
                                          horizontalCategory,
                                          _officeInserter,
                                          extension);

                PuExtensionsMaps.Add(puExtensionMaps);
            }

            // Horizontal categories are built and the first one is selected before vertical
            // categories are built, because GetMapsVerticalCategories reads the selected
            // horizontal category to find its extension.
            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(GetHorizontalCategories());
            SelectFirstHorizontalCategory();

            // With no horizontal categories, vertical categories and reordering are skipped and a
            // warning notification is raised instead.
            if (HorizontalCategories.Count > 0)
            {
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>(GetMapsVerticalCategories());
                SelectFirstVerticalCategory();

                Reorder();
            }
            else
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THERE_ARE_NO_MAPS_TO_DISPLAY_RESTART_OFFICE_AND_OPEN_THE_LIBRARY_AGAIN_WITH_A_STRONG_INTERNET_CONNECTION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                    Translations.NOTIFICATION_TITLE_THERE_ARE_NO_MAPS_TO_DISPLAY_RESTART_OFFICE_AND_OPEN_THE_LIBRARY_AGAIN_WITH_A_STRONG_INTERNET_CONNECTION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                    NotificationType.Warning,
                    7),
                    true);
            }

            // This is raised in both branches, so the view re-reads CategoriesVisibility whether
            // or not any maps were found.
            RaisePropertyChangedMvvmLight(nameof(CategoriesVisibility));
        }

        public void UpdateMapsExtensions()
        {
            InitializeCategories();
        }

        /// <summary>
        /// Appends one PuCategoryMapsViewModel per extension. A category is marked favorite when
        /// its extension Id equals the saved favorite key, and its icon is one of two packaged
        /// images chosen by the extension's flag.
        /// </summary>
        protected override void GetLazyLoadingHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            var libraryExtensions = _extensionsLoaderService.GetMapsExtensions(false);

            var favoriteKey = _userSettingsPu.LibraryMapsFavoriteCategory;

            foreach (var libraryExtension in libraryExtensions)
            {
                var category = new PuCategoryMapsViewModel(
                    libraryExtension.Id,
                    libraryExtension.Name,
                    libraryExtension.Id == favoriteKey,
                    _userSettingsPu)
                {
                    ImagePath = libraryExtension.IsZaltaVanExtension
                        ? @"pack://application:,,,/Images/ZaltaVanIcon.png"
                        : @"pack://application:,,,/Images/PuIcon.png"
                };

                categories.Add(category);
            }
        }

        protected override void ReorderHorizontalCategories()
        {
            // Each reorder works on a freshly built category list, not on the displayed
            // collection.
            ReorderHorizontalCategories(GetHorizontalCategories());
        }

        protected override void ReorderVerticalCategories()
        {
            ReorderVerticalCategories(GetMapsVerticalCategories());
        }

        /// <summary>
        /// IsChecked is cleared on every new vertical category before the collection is replaced,
        /// so no stale check survives ahead of SelectFirstVerticalCategory.
        /// </summary>
        private void ReorderVerticalCategories(List<PuCategoryViewModel> categories)
        {
            foreach (var category in categories)
            {
                category.IsChecked = false;
            }

            VerticalCategories = new(categories);
            SelectFirstVerticalCategory();
        }

        private void ReorderHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            // index is the next slot to fill. The favorite is looked up in the current collection,
            // and only its Id is used against the new list. When there is a favorite, it takes
            // slot 0 and index starts at 1.
            var index = 0;
            var favoriteCategory = HorizontalCategories.FirstOrDefault(c => c.IsFavorite);
            if (favoriteCategory != null)
            {
                InsertResourcesViewModel.Reorder(categories, index, favoriteCategory.Id, null);
                index++;
            }

            foreach (var libraryExtension in _extensionsLoaderService.GetMapsExtensions(false))
            {
                // index advances only when Reorder returns true, so a later extension takes the
                // next free slot rather than skipping one. The favorite is passed along with each
                // extension.
                if (InsertResourcesViewModel.Reorder(categories, index, libraryExtension.Id, favoriteCategory))
                {
                    index++;
                }
            }

            // The collection initializer checks element 0 right after construction, which requires
            // at least one category; that element is then made the selected horizontal category.
            HorizontalCategories = new(categories)
            {
                [0] =
                {
                    IsChecked = true
                }
            };
            HorizontalCategory = HorizontalCategories[0];
        }

        protected override void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory)
        {
            // Selecting a horizontal category swaps in that extension's vertical categories,
            // selects the first one, and loads images with no horizontal filter, sorted by
            // description.
            if (IsExtensionMaps)
            {
                var puExtensionForCategory = GetCurrentMapsExtension();
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>(puExtensionForCategory.TryGetVerticalCategories());
                SelectFirstVerticalCategory();
                // An extension without vertical categories shows all its images.
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(puExtensionForCategory.OnlyGetImagesInCategory(null, VerticalCategories.FirstOrDefault(), ImageSortOrder.ByDescription));
            }
            // This is raised even when nothing above ran.
            RaisePropertyChangedMvvmLight(nameof(HorizontalCategories));
        }

        protected override void FilterWithVerticalCategory(PuCategoryViewModel category)
        {
            if (IsExtensionMaps)
            {
                var extensionForCategory = GetCurrentMapsExtension();

                // Images are replaced for the current extension only, always sorted by
                // description.
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(extensionForCategory.GetImagesInCategory(null, category, ImageSortOrder.ByDescription));
            }
        }

        private List<PuCategoryViewModel> GetMapsVerticalCategories()
        {
            if (IsExtensionMaps)
            {
                // The result depends on the current horizontal selection, so it must be set before
                // this is called.
                return GetCurrentMapsExtension().TryGetVerticalCategories();
            }
            throw new NotSupportedException();
        }

        protected override List<PuImageBaseViewModel> PerformSearch(string text, List<PuImageBaseViewModel> images)
        {
            // When no search applies, the given images come back unchanged. Otherwise they are
            // ignored, and the whole current extension is searched within the selected vertical
            // category.
            if (!ShouldSearch())
            {
                return images;
            }

            var category = VerticalCategory;

            if (IsExtensionMaps)
            {
                var puExtensionForCategory = GetCurrentMapsExtension();

                return puExtensionForCategory.Search(text, category);
            }
            throw new NotSupportedException();
        }

        private InsertPuExtensionMaps GetCurrentMapsExtension()
        {
            // FirstOrDefault gives null when no wrapper's category Id matches the selection.
            return PuExtensionsMaps.FirstOrDefault(ext => ext.HorizontalCategory.Id == HorizontalCategory.Id);
        }

        private bool InsertMap(PuLibraryItemResource puLibraryItemResource)
        {
            if (IsExtensionMaps)
            {
                var puExtensionForCategory = GetCurrentMapsExtension();

                // The insert result comes from the wrapper, which saves the file first and then
                // inserts.
                return puExtensionForCategory.TryInsertMap(puLibraryItemResource);
            }

            return false;
        }

        public override List<PuImageBaseViewModel> GetImagesInCategory()
        {
            if (IsExtensionMaps)
            {
                var puExtensionForCategory = GetCurrentMapsExtension();

                // The sort order is fixed to description, matching the other image queries here.
                return puExtensionForCategory.OnlyGetImagesInCategory(HorizontalCategory, VerticalCategory, ImageSortOrder.ByDescription);
            }

            throw new NotSupportedException();
        }

        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            if (IsExtensionMaps)
            {
                var extensionForCategory = GetCurrentMapsExtension();

                // Keeps images that match both selected categories and, when a search applies,
                // whose tags match SearchText.
                return extensionForCategory.AllImages.Where(i => i.PuLibraryItemResource.HasCategories(HorizontalCategory, VerticalCategory) && (!ShouldSearch() || i.PuLibraryItemResource.HasTag(SearchText))).ToList();
            }

            throw new NotSupportedException();
        }

        public void LoadMoreMaps()
        {
            if (IsExtensionMaps)
            {
                var puExtension = GetCurrentMapsExtension();
                if (puExtension != null)
                {
                    // The full filtered set goes to the wrapper's lazy loader. Only when it
                    // reports a change is the visible list rebuilt, by fetching the category
                    // images and then applying the current search.
                    var refresh = puExtension.UpdateIsLazyLoaded(GetAllImagesInCategory());
                    if (refresh)
                    {
                        UpdateImageInCategories(PerformSearch(SearchText, GetImagesInCategory()));
                    }
                }
            }
        }

        public bool IsExtensionMaps => true;

        public bool IsInitialized
        {
            get
            {
                if (IsExtensionMaps)
                {
                    // The view counts as initialized once at least one extension wrapper has been
                    // built.
                    return PuExtensionsMaps.Count > 0;
                }

                return false;
            }
        }
    }
}
