/*
 * Builds the chart library shown in Office and inserts the chart the user picks. Initialize stores
 * the Office inserter and then builds one InsertPuExtensionCharts per chart extension from the
 * loader service. Each extension becomes one horizontal category, and the selected extension's
 * images supply the vertical categories. Filtering, search, lazy loading and insertion all go to
 * the extension whose horizontal category Id matches the selected HorizontalCategory. The view
 * model also toggles the user setting that decides whether charts keep source formatting or take
 * the destination theme.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization.Charts;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Properties;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library.Charts;
using PuCommon.Model.Contracts;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;
using PuTranslations.Properties;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Library.Charts
{
    public class InsertChartsViewModel : InsertLibraryViewModel
    {
        private readonly IExtensionsLoaderService _extensionsLoaderService;
        private readonly INotificationManager _notificationManager;
        private readonly IUserSettingsManagerPu _userSettingsPu;
        private ICommand _selectTileCommand;
        private IOfficeInserter _officeInserter;
        private ICommand _chartInsertionCommand;

        /// <summary>
        /// Replaced with a new list on every InitializeCategories call. Entries are matched to the
        /// selected horizontal category by Id, so each entry's category Id must equal the Id of the
        /// category view model built for the same extension.
        /// </summary>
        public List<InsertPuExtensionCharts> PuExtensionsCharts = new List<InsertPuExtensionCharts>();
        /// <summary>
        /// Only the notification manager and user settings go through the PuContract checks; the
        /// extensions loader service is stored as given.
        /// </summary>
        public InsertChartsViewModel(INotificationManager notificationManager, IUserSettingsManagerPu userSettingsPu, IExtensionsLoaderService extensionsLoaderService)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(notificationManager, "notificationManager"));
            PuContract.RequiresNotNull(PuContract.CheckParam(userSettingsPu, "userSettingsPu"));
            _notificationManager = notificationManager;
            _userSettingsPu = userSettingsPu;
            _extensionsLoaderService = extensionsLoaderService;
        }

        protected override FilterableLibrarySettings FilterableLibrarySettings => null;

        /// <summary>
        /// Created once on first read and then reused. The command can run only when a non-null
        /// tile view model is passed.
        /// </summary>
        public ICommand SelectTileCommand => _selectTileCommand ?? (_selectTileCommand = RelayCommandFactory.CreateRelayCommand<PuImageBaseViewModel>(InsertChart, puImageViewModel => puImageViewModel != null));

        /// <summary>
        /// A disabled tile does not insert anything: it starts a fixed document address through the
        /// shell and returns. An enabled tile inserts its resource through the current extension.
        /// </summary>
        private void InsertChart(PuImageBaseViewModel puImageViewModel)
        {
            LogHelper.Information("[Charts] Inserting chart...");
            if (!puImageViewModel.IsEnabled)
            {
                LogHelper.Information("[Charts] We do not have a connection going so we will open up the annual report...");
                System.Diagnostics.Process.Start(@"https://reports.example/annual-report.pdf");
               
                return;
            }

            InsertChart(puImageViewModel.PuLibraryItemResource);
            // Runs after every insertion attempt, because the bool returned by InsertChart is
            // ignored here.
            ApplicationPaths.CleanTempFolder();
        }

        /// <summary>
        /// The inserter must be stored before InitializeCategories runs, because each extension
        /// object receives it in its own Initialize and keeps that reference.
        /// </summary>
        internal void Initialize(IOfficeInserter officeInserter)
        {
            _officeInserter = officeInserter;
            InitializeCategories();
        }

        private void InitializeCategories()
        {
            // Passes true here, while the horizontal-category and reorder paths pass false to the
            // same loader call.
            var libraryChartExtensions = _extensionsLoaderService.GetChartsExtensions(true);
            PuExtensionsCharts = new List<InsertPuExtensionCharts>();
            foreach (var puLibraryExtension in libraryChartExtensions)
            {
                var puImages = puLibraryExtension.GetPuImages(ZaltaVan.Model.Library.ExtensionType.Charts);

                var newPuExtensionChart = new InsertPuExtensionCharts();
                // The category takes the extension's Id, which is the key
                // GetCurrentChartsExtension uses later.
                var puCategory = new ZaltaVan.Model.PuCategory(puLibraryExtension.Id, puLibraryExtension.Name);
                newPuExtensionChart.Initialize(puImages, puCategory, _officeInserter, puLibraryExtension);
                PuExtensionsCharts.Add(newPuExtensionChart);
            }

            HorizontalCategories = new ObservableCollection<PuCategoryViewModel>(this.GetHorizontalCategories());
            SelectFirstHorizontalCategory();

            // Vertical categories are built only when a horizontal category exists, because
            // GetChartsVerticalCategories looks up the extension through the selected
            // HorizontalCategory. With no categories, the user gets a warning notification
            // instead.
            if (HorizontalCategories.Count > 0)
            {
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>(GetChartsVerticalCategories());
                SelectFirstVerticalCategory();
                Reorder();
            }
            else
            {
                _notificationManager.AddNotification(new Notification(
                    Translations.NOTIFICATION_TEXT_THERE_ARE_NO_CHARTS_TO_DISPLAY_RESTART_OFFICE_AND_OPEN_THE_LIBRARY_AGAIN_WITH_A_STRONG_INTERNET_CONNECTION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT,
                    Translations.NOTIFICATION_TITLE_THERE_ARE_NO_CHARTS_TO_DISPLAY_RESTART_OFFICE_AND_OPEN_THE_LIBRARY_AGAIN_WITH_A_STRONG_INTERNET_CONNECTION_IF_THE_PROBLEM_PERSISTS_PLEASE_CONTACT_ZALTAVAN_FOR_TECHNICAL_SUPPORT, NotificationType.Warning, 7), true);
            }

            // Raised in both branches, so the view refreshes even when the library is empty.
            RaisePropertyChangedMvvmLight("Categories");
        }

        /// <summary>
        /// Adds one category per extension, in loader order. A category is marked favourite when
        /// the extension Id equals the stored LibraryChartsFavoriteCategory, and its icon depends
        /// on IsZaltaVanExtension.
        /// </summary>
        protected override void GetLazyLoadingHorizontalCategories(List<PuCategoryViewModel> categories)
        {           
            var chartsExtensions = _extensionsLoaderService.GetChartsExtensions(false);
            var favoriteCategory = _userSettingsPu.LibraryChartsFavoriteCategory;
            foreach (var puExtension in chartsExtensions)
            {
                PuCategoryViewModel extensionCategory = new PuCategoryChartsViewModel(puExtension.Id, puExtension.Name, puExtension.Id == favoriteCategory, _userSettingsPu);
                if (puExtension.IsZaltaVanExtension)
                {
                    extensionCategory.ImagePath = @"Images/galaxy-icon.png";
                }
                else
                {                  
                    extensionCategory.ImagePath = @"Images/promotion-icon-16.png"; ;
                }                
                categories.Add(extensionCategory);
            }
        }  
        
        protected override void ReorderHorizontalCategories()
        {
            ReorderHorizontalCategories(this.GetHorizontalCategories());
        }

        protected override void ReorderVerticalCategories()
        {
            ReorderVerticalCategories(GetChartsVerticalCategories());
        }

        /// <summary>
        /// Every checked flag is cleared before the collection is replaced, so only the category
        /// chosen by SelectFirstVerticalCategory stays checked.
        /// </summary>
        private void ReorderVerticalCategories(List<PuCategoryViewModel> categories)
        {
            foreach (var item in categories)
            {
                item.IsChecked = false;
            }
            VerticalCategories = new ObservableCollection<PuCategoryViewModel>(categories);
            SelectFirstVerticalCategory();
        }

        /// <summary>
        /// The favourite is read from the current HorizontalCategories, not from the new list. If
        /// one exists, it is moved to position 0 and the insert index starts at 1. Each extension
        /// Id, in loader order, is then passed to Reorder at the current index, and the index
        /// advances only when Reorder returns true. The list must not be empty, because the first
        /// element is checked and selected directly.
        /// </summary>
        private void ReorderHorizontalCategories(List<PuCategoryViewModel> categories)
        {
            var index = 0;
            var favorite = HorizontalCategories.FirstOrDefault(c => c.IsFavorite);
            if (favorite != null)
            {
                InsertResourcesViewModel.Reorder(categories, index, favorite.Id, null);
                index++;
            }

            var chartsExtensions = _extensionsLoaderService.GetChartsExtensions(false);
            foreach (var puLibraryExtension in chartsExtensions)
            {
                if (InsertResourcesViewModel.Reorder(categories, index, puLibraryExtension.Id, favorite))
                {
                    index++;
                }
            }

            var categoriesTmp = new ObservableCollection<PuCategoryViewModel>(categories);
            categoriesTmp[0].IsChecked = true;
            HorizontalCategories = categoriesTmp;
            HorizontalCategory = HorizontalCategories[0];
        }

        protected override void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory)
        {            
            if (IsExtensionCharts)
            {
                var currentChartsExtension = GetCurrentChartsExtension();
                // Switching extension replaces the vertical list and shows the first vertical
                // category; an extension with no vertical categories shows all its images.
                VerticalCategories = new ObservableCollection<PuCategoryViewModel>(currentChartsExtension.TryGetVerticalCategories());
                SelectFirstVerticalCategory();
                // Passes null as the horizontal category, so only the first vertical category
                // restricts the images.
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(currentChartsExtension.OnlyGetImagesInCategory(null, VerticalCategories.FirstOrDefault(), ImageSortOrder.ByDescription));
            }
            // Raised whether or not the image list was rebuilt.
            RaisePropertyChangedMvvmLight("ImagesInCategory");
        }

        /// <summary>
        /// Unlike the horizontal filter, this uses GetImagesInCategory on the extension and keeps
        /// the current vertical list.
        /// </summary>
        protected override void FilterWithVerticalCategory(PuCategoryViewModel category)
        {      
            if (IsExtensionCharts)
            {
                var currentChartsExtension = GetCurrentChartsExtension();
                PuImagesInCategory = new ObservableCollection<PuImageBaseViewModel>(currentChartsExtension.GetImagesInCategory(null, category, ImageSortOrder.ByDescription));
            }
        }

        private List<PuCategoryViewModel> GetChartsVerticalCategories()
        {   
            if (IsExtensionCharts)
            {
                return GetCurrentChartsExtension().TryGetVerticalCategories();                
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// When ShouldSearch is false, the incoming list comes back unchanged. Otherwise that list
        /// is ignored, and the current extension searches the text within the selected vertical
        /// category.
        /// </summary>
        protected override List<PuImageBaseViewModel> PerformSearch(string text, List<PuImageBaseViewModel> images)
        {
            if (!ShouldSearch())
            {
                return images;
            }
            var currentCategory = VerticalCategory;
            if (IsExtensionCharts)
            {
                return GetCurrentChartsExtension().Search(text, currentCategory);                
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns null when no extension matches the selected Id. Only LoadMoreCharts checks for
        /// that; the other callers use the result directly.
        /// </summary>
        private InsertPuExtensionCharts GetCurrentChartsExtension()
        {
            var currentChartsExtension = PuExtensionsCharts.FirstOrDefault(ext => ext.HorizontalCategory.Id == HorizontalCategory.Id);
            return currentChartsExtension;
        }

        /// <summary>
        /// The &amp;&amp; returns false as soon as IsExtensionCharts is false; otherwise the result
        /// is the extension's TryInsertChart result.
        /// </summary>
        private bool InsertChart(PuLibraryItemResource puLibraryItemResource)
        {
            return IsExtensionCharts && GetCurrentChartsExtension().TryInsertChart(puLibraryItemResource);
        }

        public override List<PuImageBaseViewModel> GetImagesInCategory()
        {
            if (IsExtensionCharts)
            {
                return GetCurrentChartsExtension().OnlyGetImagesInCategory(HorizontalCategory, VerticalCategory, ImageSortOrder.ByDescription);
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// Filters the whole AllImages set by both selected categories, not just the loaded part.
        /// While a search is active, it then keeps only the images tagged with SearchText, unlike
        /// PerformSearch, which calls the extension's Search.
        /// </summary>
        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            if (IsExtensionCharts)
            {
                var currentChartsExtension = GetCurrentChartsExtension();
                var searchedCharts = currentChartsExtension.AllImages.Where(i => i.PuLibraryItemResource.HasCategories(HorizontalCategory, VerticalCategory)).ToList();
                return ShouldSearch() ? searchedCharts.Where(i => i.PuLibraryItemResource.HasTag(SearchText)).ToList() : searchedCharts;
            }
            throw new NotImplementedException();
        }

        /// <summary>
        /// The extension gets the full matching list. The displayed images are recomputed only when
        /// UpdateIsLazyLoaded reports a change, by taking the category images again and running the
        /// current search over them.
        /// </summary>
        public void LoadMoreCharts()
        {
            if (IsExtensionCharts)
            {
                var currentChartsExtension = GetCurrentChartsExtension();
                if (currentChartsExtension != null)
                {
                    if (currentChartsExtension.UpdateIsLazyLoaded(GetAllImagesInCategory()))
                    {
                        UpdateImageInCategories(PerformSearch(SearchText, GetImagesInCategory()));
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds every extension and category with the inserter stored by the last Initialize
        /// call.
        /// </summary>
        public void UpdateExtensions()
        {
            InitializeCategories();
        }
        /// <summary>
        /// Always returns true.
        /// </summary>
        public bool IsExtensionCharts
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Becomes true only when the host Office application is Excel.
        /// </summary>
        public bool CanSwitchChartInsertionMode
        {
            get
            {
                return OfficeGlobals.Instance.PuOfficeApplication.OfficeApplication == OfficeApplication.Excel;
            }
        }

        /// <summary>
        /// True once at least one extension object was built, even if its Initialize caught an
        /// exception.
        /// </summary>
        public bool IsInitialized
        {
            get
            {
                if (IsExtensionCharts)
                {
                    return PuExtensionsCharts.Count > 0;                   
                }
                return false;
            }
        }

        /// <summary>
        /// Shows the mode that the toggle would switch to: with source formatting off, the
        /// use-source-formatting image appears.
        /// </summary>
        public ImageSource ChartInsertionImage
        {
            get
            {
                if (!_userSettingsPu.ShouldInsertWithSourceFormatting)
                {
                    return ZaltaVan.Model.Resources.ResourcesManager.GetImageSource(@"Images/use-source-formatting-sm.png");
                }
                return ZaltaVan.Model.Resources.ResourcesManager.GetImageSource(@"Images/use-destination-formatting-sm.png");
            }
        }

        /// <summary>
        /// Flips the stored setting and raises both property names, so the image and the text are
        /// read again.
        /// </summary>
        public ICommand ChartInsertionCommand => _chartInsertionCommand ?? (_chartInsertionCommand = RelayCommandFactory.CreateRelayCommand(() =>
        {
            var useSourceFormatting = !_userSettingsPu.ShouldInsertWithSourceFormatting;
            _userSettingsPu.ShouldInsertWithSourceFormatting = useSourceFormatting;
            RaisePropertyChangedMvvmLight("ChartInsertionImage");
            RaisePropertyChangedMvvmLight("ChartInsertionText");
        }));

        /// <summary>
        /// Like the image, the text offers the opposite of the current mode.
        /// </summary>
        public string ChartInsertionText
        {
            get
            {
                if (_userSettingsPu.ShouldInsertWithSourceFormatting)
                {
                    return Translations.SWITCH_TO_USE_DESTINATION_THEME;
                }
                return Translations.SWITCH_TO_KEEP_SOURCE_FORMATTING;
            }
        }

        /// <summary>
        /// Mirrors IsExtensionCharts.
        /// </summary>
        public bool IsCanSwitchChartInsertionExtension
        {
            get
            {
                if (IsExtensionCharts)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
