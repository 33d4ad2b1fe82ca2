/*
 * Drives the tombstone library panel: it loads tombstone tiles for the current layout slide,
 * filters, sorts and searches them, tracks which tiles the user checked, and inserts the chosen
 * tombstones into the active PowerPoint presentation. Initialize must run first; it wires the
 * event handlers, loads the settings and downloads images, then builds the tiles through
 * RefreshTombstones. Filter, sort, search, layout and mode changes all rebuild PuImages through
 * that same path, and the cached _filteredElements list sets how many tombstones exist. Selection
 * lives in SelectedTombstones and is carried over to the new tile view models after each rebuild.
 * Insertion maps tiles to link indexes through _dictDataLinks and retries when PowerPoint adds no
 * slide.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using LeftPositionNotification = ZaltaVan.Model.Notifications.LeftPositionNotification;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Filters;
using SydaRel.Model.Helpers;
using SydaRel.Model.Layouts;
using SydaRel.Model.Library.Tombstones;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Tombstones;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using static System.Environment;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using SydaRel.Model.COM;
using ZaltaVan.Model.Actions;
using HandyControl.Controls;
using Helper = PuCommon.Model.Helpers.Helper;

namespace SydaRel.ViewModels.Library.Tombstones
{
    internal class InsertTombstonesViewModel : InsertResourcesViewModel, ISearchableViewModel, IFilterableLibrary
    {
        /// <summary>
        /// Total number of insertion attempts per batch: the first call counts as try 1, so
        /// PowerPoint gets at most ten tries before TryInsertTombstones gives up.
        /// </summary>
        private const int    MAX_TOMBSTONES_INSERTION_TRY   = 10;
        /// <summary>
        /// Maps a tile's file path to its tombstone link index. It is passed to the service's
        /// RefreshTombstones and read here both to match selections across refreshes and to build
        /// the index list handed to InsertTombstones.
        /// </summary>
        private readonly Dictionary<string, int> _dictDataLinks;
        private readonly INotificationManager    _notificationManager;
        private readonly IPresentationHelper     _presentationHelper;
        /// <summary>
        /// Slide indexes of layouts that have been opened; Initialize records the starting layout's
        /// slide.
        /// </summary>
        private readonly HashSet<int>                _stylesIndexesOpened;
        private readonly ITombstonesService      _tombstonesService;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;
        private readonly IPptApplication _pptApplication;
        private System.Collections.ObjectModel.ObservableCollection<PuImageBaseViewModel> _puImagesInCategory;
        /// <summary>
        /// Sorted indexes of the tombstones that pass the current filters; null means they must be
        /// recomputed on the next RefreshTombstones.
        /// </summary>
        private List<int>             _filteredElements;
        /// <summary>
        /// Capacity of the checked layout, taken from its TombstonesCount in Initialize and
        /// whenever another layout becomes checked.
        /// </summary>
        private int                   _maxTombstonesPerSlide;
        /// <summary>
        /// Set while UpdateTombstoneSelection rewrites IsChecked values, so that
        /// OnTombstonesSelectionChanged does not add or remove entries during that work.
        /// </summary>
        private bool                  _suspendTombstonesSelectionChanged;
        /// <summary>
        /// Copied from the settings each time TombstonesSettings is assigned and passed to the
        /// service on insertion.
        /// </summary>
        private string                _tombstonesImagesFolder;
        private TombstonesSettings    _tombstonesSettings;
        private bool                                               _isSelectedFiltered;
        private Dictionary<string, TombstoneError>                 _tombstoneErrors;
        private ICommand                                           _tombstoneErrorsCommand;
        private ICommand                                           _tombstoneInsertionSwitchCommand;
        private LibraryFilterViewModel                             _libraryFilterViewModel;
        private bool                                               _showAllLayouts;
        private List<TombstoneLayoutViewModel>                     _layouts;
        private ICommand                                           _closeLayoutsCommand;
        private ICommand                                           _selectTileCommand;
        private ICommand                                           _filterSelectedTombstonesCommand;
        private ICommand                                           _unFilterSelectedTombstonesCommand;
        private ICommand                                           _loadMoreTombstonesCommand;
        private ICommand                                           _insertMultiTombstonesCommand;
        public InsertTombstonesViewModel(ITombstonesService      tombstonesService,
                                         IUserSettingsManagerPpt userSettingsPpt,
                                         INotificationManager    notificationManager,
                                         IPptApplication         pptApplication,
                                         IPresentationHelper     presentationHelper)
        {
            _dictDataLinks       = new Dictionary<string, int>();
            _stylesIndexesOpened = new HashSet<int>();
            SelectedTombstones   = [];
            SelectAllImage       = ResourcesManager.GetImageSource("select_all_97x113.png");
            _tombstoneErrors     = [];
            LayoutImage          = ResourcesManager.GetImageSource("agenda_design_is_checked_90x110.png");
            PuContract.RequiresNotNull(PuContract.CheckParam(tombstonesService, nameof(tombstonesService)));
            _tombstonesService  = tombstonesService;
            _userSettingsPpt    = userSettingsPpt;
            _notificationManager = notificationManager;
            _pptApplication      = pptApplication;
            _presentationHelper  = presentationHelper;
        }
        public  bool                                             IsFilterOrLayoutExpanded => LibraryFilterViewModel.IsFilterExpanded || IsLayoutsExpanded;
        /// <summary>
        /// True while fewer tiles are loaded than tombstones pass the filters; for example, 120
        /// matches with 50 loaded gives true.
        /// </summary>
        public bool CanLoadMoreTombstones         => MaxTombstones > PuImages.Count;
        /// <summary>
        /// Stored in the user settings, so the mode persists there; the setter also refreshes the
        /// switch button's image and text, which depend on it.
        /// </summary>
        public bool                                              IsMultiTombstonesInsertion
        {
            get => _userSettingsPpt.TombstonesMultiInsertion;
            set
            {
                _userSettingsPpt.TombstonesMultiInsertion = value;
                RaisePropertyChangedMvvmLight(nameof(TombstoneInsertionImage));
                RaisePropertyChangedMvvmLight(nameof(TombstoneInsertionText));
            }
        }
        /// <summary>
        /// Checked tiles in multi-insertion mode, kept free of duplicate file paths by
        /// OnTombstonesSelectionChanged and re-pointed to fresh view models by
        /// UpdateTombstoneSelection.
        /// </summary>
        private List<PuCheckBoxImageViewModel>                   SelectedTombstones                 { get; }
        public  string                                           TombstonesCountStr                 => string.Format(Translations.X_TOMBSTONES_LOWER, MaxTombstones.ToString());
        public  string                                           MaxTombstonesPerSlide              => string.Format(Translations.X_MAX_PER_SLIDE_LOWER, _maxTombstonesPerSlide);
        public  string                                           SelectedTombstonesCountStr         => string.Format(Translations.X_SELECTED_LOWER, SelectedTombstones.Count.ToString());
        /// <summary>
        /// False in single-insertion mode even if entries remain in SelectedTombstones.
        /// </summary>
        public  bool                                             HasTombstonesSelected              => IsMultiTombstonesInsertion && PuImagesInCategory != null && SelectedTombstones.Count > 0;
        protected override FilterableLibrarySettings FilterableLibrarySettings          => TombstonesSettings;
        /// <summary>
        /// Assigning settings also caches the images folder, so the value must carry a
        /// SharedTombstone with a PptTombstone.
        /// </summary>
        public  TombstonesSettings                               TombstonesSettings
        {
            get => _tombstonesSettings;
            set
            {
                SetProperty(ref _tombstonesSettings, value);
                _tombstonesImagesFolder = value.SharedTombstone.PptTombstone.TombstonesImageFolder;
            }
        }
        /// <summary>
        /// Reads false whenever nothing is selected or multi-insertion is off, even if the stored
        /// flag is still set.
        /// </summary>
        public bool IsSelectedFiltered
        {
            get => _isSelectedFiltered && HasTombstonesSelected;
            set => SetProperty(ref _isSelectedFiltered, value);
        }
        /// <summary>
        /// Set only by UpdateFilteredElements, to the count of filtered elements.
        /// </summary>
        public  int            MaxTombstones { get; private set;                                                                  }
        public bool IsSelectAllChecked
        {
            // Needs multi-insertion on; a null collection, or one where every tile is a checked
            // checkbox, then yields true (the null case comes from comparing a null result with
            // false).
            get => IsMultiTombstonesInsertion && PuImagesInCategory?.All(imageVm => imageVm is PuCheckBoxImageViewModel {IsChecked: true}) != false;
            set
            {
                if (value)
                {
                    // Checks every unchecked checkbox tile currently shown, not just the loaded
                    // ones.
                    foreach (PuCheckBoxImageViewModel tombstone in PuImagesInCategory.OfType<PuCheckBoxImageViewModel>().Where(s => !s.IsChecked))
                    {
                        tombstone.IsChecked = true;
                    }
                }
                else
                {
                    // Iterating from the end keeps the remaining indexes valid if unchecking
                    // removes entries from SelectedTombstones through
                    // OnTombstonesSelectionChanged.
                    for (int i = SelectedTombstones.Count - 1; i >= 0; i--)
                    {
                        SelectedTombstones[i].IsChecked = false;
                    }
                }
            }
        }
        public  ImageSource SelectAllImage                    { get; }
        public override List<PuImageBaseViewModel> GetImagesInCategory()
        {
            // Returns a new list, so callers can change it without touching the shown collection.
            return [.. PuImagesInCategory];
        }

        public override List<PuImageBaseViewModel> GetAllImagesInCategory()
        {
            return PuImages;
        }
        /// <summary>
        /// Applies search text (accents removed) to the settings and recomputes the filtered set,
        /// then rebuilds the tiles only for searches of three or more characters, or when leaving
        /// an earlier such search. For example, with no earlier search, "ab" returns early and
        /// "abc" rebuilds; after "abc", clearing to "" rebuilds again and resets HasSearched.
        /// </summary>
        public void Search(string text, List<PuImageBaseViewModel> images)
        {
            try
            {
                text = Helper.RemoveAccents(text);
                _tombstonesSettings.SearchText = text;
                // Runs before the early returns, so MaxTombstones follows the new text even when
                // the tiles are not rebuilt.
                UpdateFilteredElements();
                if (!HasSearched)
                {
                    // An empty search with no images left goes on, to allow to load more tombstones.
                    if (!string.IsNullOrWhiteSpace(text) || images.Count != 0 || !CanLoadMoreTombstones)
                    {
                        if (string.IsNullOrWhiteSpace(text))
                        {
                            // A blank search just shows the images the caller passed in.
                            UpdateImageInCategories(images);
                        }
                        if (text?.Length < 3)
                        {
                            HasSearched = false;
                            return;
                        }
                    }
                }
                // HasSearched is set here from the text length so the next short or blank search
                // knows it must rebuild to undo this one.
                HasSearched = text?.Length >= 3;
                var tombstones = RefreshTombstones(_dictDataLinks, CurrentLayout, TombstonesSelectionChanged);
                // Returns null only if RefreshTombstones does; the finally block still raises the
                // count and selection properties.
                if (tombstones == null) { return; }

                PuImagesInCategory = [.. tombstones];
            }
            finally
            {
                // Runs on every exit, including the early returns, so the counters and the
                // select-all state stay current.
                AfterSearch();
            }
        }
        public event EventHandler<PuCheckBoxImageViewModel> TombstonesSelectionChanged;
        public event EventHandler                           SortingClose;
        /// <summary>
        /// Order matters: the handlers are attached before the event fields are passed to
        /// LibraryFilterViewModel and RefreshTombstones, because passing an event field passes its
        /// current delegate, and any handler added later would not be part of it.
        /// </summary>
        public       void                                   Initialize()
        {
            TombstonesSelectionChanged   += OnTombstonesSelectionChanged;
            FilteringOpen                += OnFilteringOpen;
            FilteringClose               += OnFilteringClose;
            SortingClose                 += OnSortingClose;

            TombstonesSettings = _tombstonesService.Initialize();

            LibraryFilterViewModel = new LibraryFilterViewModel(TombstonesSettings, FilteringOpen, FilteringClose, SortingClose);
            FilterHelper.InitFilters(TombstonesSettings, LibraryFilterViewModel);


            // Downloads images before the first refresh; download failures go into
            // _tombstoneErrors for the errors button.
            DownloadTombstonesImages(TombstonesSettings);
            // A null layout makes RefreshTombstones set the service's default layout slide.
            PuImages = RefreshTombstones(_dictDataLinks, null, TombstonesSelectionChanged);
            if (PuImages == null) { return; }

            Layouts = TombstonesSettings.Layouts;
            // With no layouts the panel stops here: no layout is checked, PuImagesInCategory stays
            // unset and CurrentLayout stays null.
            if (Layouts.Count == 0)
            {
                return;
            }
            foreach (TombstoneLayoutViewModel layout in Layouts)
            {
                layout.OnCheckedChanged += LayoutOnCheckedChanged;
            }

            int              defaultLayoutSlideIndex = _tombstonesService.GetDefaultLayoutSlideIndex(TombstonesSettings.Layouts);
            // First throws if no layout has the slide index the service reports as default.
            TombstoneLayoutViewModel defaultLayout           = Layouts.First(d => d.SlideIndex == defaultLayoutSlideIndex);

            defaultLayout.IsChecked     = true;
            // Clearing LayoutChanged after the initial check keeps this starting choice from
            // counting as a pending change in ShouldFilter.
            defaultLayout.LayoutChanged = false;

            _maxTombstonesPerSlide    = defaultLayout.TombstonesCount;
            PuImagesInCategory        = [.. PuImages];

            RaisePropertyChangedMvvmLight(nameof(IsMultiTombstonesInsertion));
            RaisePropertyChangedMvvmLight(nameof(ShouldFilter));  // To refresh the search warning image
            RaisePropertyChangedMvvmLight(nameof(CurrentLayout)); // To refresh the search warning image
            RaisePropertyChangedMvvmLight(nameof(MaxTombstonesPerSlide));

            // CurrentLayout is the layout checked just above.
            _stylesIndexesOpened.Add(CurrentLayout.SlideIndex);
            _tombstonesService.CleanTombstonesImages(TombstonesSettings, Layouts);
            CheckIsDefaultTombstones();
        }

        /// <summary>
        /// When the settings are the sample defaults, posts a warning notification whose action
        /// opens a help page through Process.Start.
        /// </summary>
        private void CheckIsDefaultTombstones()
        {
            if (TombstonesSettings.SharedTombstone.IsDefault)
            {
                _notificationManager.AddNotification(new LeftPositionNotification(Translations.NOTIFICATION_TEXT_YOU_ARE_CURRENTLY_VIEWING_THE_TOMBSTONES_WITH_SAMPLE_DATA_TO_SET_IT_UP_WITH_YOUR_ORGANIZATION_S_DATA_AND_TEMPLATE_PLEASE_CONTACT_ZALTAVAN,
                                                                                  Translations.NOTIFICATION_TITLE_YOU_ARE_CURRENTLY_VIEWING_THE_TOMBSTONES_WITH_SAMPLE_DATA_TO_SET_IT_UP_WITH_YOUR_ORGANIZATION_S_DATA_AND_TEMPLATE_PLEASE_CONTACT_ZALTAVAN,
                                                                                  NotificationType.Warning,
                                                                                  () =>
                                                                                  {
                                                                                      Process.Start(HelpLinksHelper.GetCompleteHelpLink("80000778928"));
                                                                                  }, 7), true);
            }
        }

        private void LayoutOnCheckedChanged(object sender, EventArgs e)
        {
            // Ignores layouts being unchecked, so only the newly checked layout sets the per-slide
            // maximum; switching to a layout with 6 tombstones makes MaxTombstonesPerSlide format
            // 6.
            if (sender is not TombstoneLayoutViewModel layout || !layout.IsChecked) return;

            _maxTombstonesPerSlide = layout.TombstonesCount;
            RaisePropertyChangedMvvmLight(nameof(MaxTombstonesPerSlide));
        }

        /// <summary>
        /// Sorting always rebuilds: the sort order changes _filteredElements even when no filter
        /// changed.
        /// </summary>
        private void OnSortingClose(object sender, EventArgs e)
        {
            UpdateFilteredElements();
            OnlyRefreshFilters();
        }

        /// <summary>
        /// Keeps SelectedTombstones in step with checkbox changes, matching tiles by file path so
        /// one tombstone is never listed twice and an unchecked one is removed by path, even if the
        /// instance differs.
        /// </summary>
        private void OnTombstonesSelectionChanged(object sender, PuCheckBoxImageViewModel e)
        {
            if (_suspendTombstonesSelectionChanged)
            {
                return;
            }
            if (e.IsChecked)
            {
                // Compares file paths rather than instances, because a refresh creates new view
                // models for the same tombstones.
                if (SelectedTombstones.All(t => t.PuLibraryItemResource.FilePath != e.PuLibraryItemResource.FilePath))
                {
                    SelectedTombstones.Add(e);
                }
            }
            else
            {
                int i = SelectedTombstones.FindIndex(t => t.PuLibraryItemResource.FilePath == e.PuLibraryItemResource.FilePath);
                if (i >= 0)
                {
                    SelectedTombstones.RemoveAt(i);
                }
            }
            RaisePropertyChangedMvvmLight(nameof(HasTombstonesSelected));
            RaisePropertyChangedMvvmLight(nameof(IsSelectAllChecked));
            RaisePropertyChangedMvvmLight(nameof(TombstonesCountStr));
            RaisePropertyChangedMvvmLight(nameof(SelectedTombstonesCountStr));
        }
        /// <summary>
        /// The tombstones read (PuImages) and those shown (PuImagesInCategory).
        /// </summary>
        public List<PuImageBaseViewModel> PuImages { get; set; }
        /// <summary>
        /// Tiles currently shown; may be a subset of PuImages (search results or selected tiles
        /// only).
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<PuImageBaseViewModel> PuImagesInCategory
        {
            get => _puImagesInCategory;
            set => SetProperty(ref _puImagesInCategory, value);
        }
        private void UpdateImageInCategories(List<PuImageBaseViewModel> images)
        {
            PuImagesInCategory = [.. images];
        }
        private void OnFilteringOpen(object sender, EventArgs e)
        {
            RaisePropertyChangedMvvmLight(nameof(IsFilterOrLayoutExpanded));
        }
        /// <summary>
        /// Closing the filters shows the tombstones they now select, when they changed.
        /// </summary>
        private void OnFilteringClose(object sender, EventArgs e)
        {
            RaisePropertyChangedMvvmLight(nameof(IsFilterOrLayoutExpanded));
            UpdateFilteredElements();
            RefreshFilters(false);
        }
        private void OnlyRefreshFilters()
        {
            RefreshFilters(true);
        }
        private void ForceRefreshFilters()
        {
            RefreshFilters(true);
        }
        /// <summary>
        /// With forceRefresh false (closing the filters) and no pending filter or layout change, this
        /// does nothing.
        /// </summary>
        private void RefreshFilters(bool forceRefresh)
        {
            // ShouldFilter is true only when a filter or, with several layouts, the layout choice
            // has changed since the last rebuild.
            if (!ShouldFilter && !forceRefresh)
            {
                return;
            }

            try
            {
                // Rebuilds from the service, then resets the shown tiles to all loaded ones,
                // dropping any selected-only or search view.
                PuImages           = RefreshTombstones(_dictDataLinks, CurrentLayout, TombstonesSelectionChanged);
                PuImagesInCategory = [.. PuImages];
                // Clearing these flags makes ShouldFilter false again, so the next close without
                // changes does nothing.
                LibraryFilterViewModel.Filters.ForEach(f => f.HasFiltered = false);
                Layouts.ForEach(s => s.LayoutChanged = false);
                RaisePropertyChangedMvvmLight(nameof(TombstonesCountStr));
                RaisePropertyChangedMvvmLight(nameof(SelectedTombstonesCountStr));
                RaisePropertyChangedMvvmLight(nameof(IsSelectAllChecked));
            }
            finally
            {
                // Closes the progress display whether or not the rebuild throws.
                ProgressManager.Close();
            }
        }
        private void DownloadTombstonesImages(TombstonesSettings tombstonesSettings)
        {
            _tombstonesService.DownloadTombstoneImages(tombstonesSettings, _tombstoneErrors);
            RaisePropertyChangedMvvmLight(nameof(TombstoneErrors));
            RaisePropertyChangedMvvmLight(nameof(HasTombstoneErrors));
        }

        /// <summary>
        /// Recomputes the filtered and sorted tombstone indexes from the settings and sets
        /// MaxTombstones to how many there are.
        /// </summary>
        private void UpdateFilteredElements()
        {
            List<int> allTombstones = FilterHelper.GetFilteredElements(TombstonesSettings);
            _filteredElements      = FilterHelper.SortElements(allTombstones, TombstonesSettings);
            MaxTombstones          = _filteredElements.Count;
        }

        /// <summary>
        /// Builds the tile view models for the current filters: it switches the settings to the
        /// layout's slide if needed, recomputes the filtered indexes when they were cleared, asks
        /// the service for the tiles and, in multi-insertion mode, carries the selection over.
        /// Uninitialized settings or a null service result give an empty list.
        /// </summary>
        private List<PuImageBaseViewModel> RefreshTombstones(Dictionary<string, int>                 dictDataLinks,
                                                         TombstoneLayoutViewModel              tombstoneLayout,
                                                         EventHandler<PuCheckBoxImageViewModel> tombstonesSelectionChanged)
        {
            if (!TombstonesSettings.IsInitialized) { return []; }

            if (tombstoneLayout != null)
            {
                if (tombstoneLayout.SlideIndex != TombstonesSettings.CurrentLayoutSlide)
                {
                    TombstonesSettings.SetCurrentLayoutSlide(tombstoneLayout.SlideIndex);
                    // The filtered set depends on the layout slide; for example, moving from slide
                    // 3 to slide 5 recomputes it and MaxTombstones.
                    _filteredElements = null; // Force refresh filtered elements.
                }
            }
            else
            {
                TombstonesSettings.SetCurrentLayoutSlide(_tombstonesService.GetDefaultLayoutSlideIndex());
            }
            if (_filteredElements == null)
            {
                UpdateFilteredElements();
            }
            List<PuImageBaseViewModel> imagesVm = _tombstonesService.RefreshTombstones(dictDataLinks, TombstonesSettings, tombstoneLayout, tombstonesSelectionChanged, _filteredElements);
            // The service call can add to the errors dictionary, so its bound properties are
            // refreshed.
            RaisePropertyChangedMvvmLight(nameof(TombstoneErrors));
            RaisePropertyChangedMvvmLight(nameof(HasTombstoneErrors));
            if (imagesVm == null) { return []; }

            if (IsMultiTombstonesInsertion)
            {
                UpdateTombstoneSelection(imagesVm);
            }
            return imagesVm;
        }

        /// <summary>
        /// Unchecks every new checkbox tile, then re-checks those whose link index matches a
        /// selected tombstone and puts the new instance in that selected entry. The selection thus
        /// survives a rebuild and later unchecking acts on the tiles actually shown.
        /// </summary>
        private void UpdateTombstoneSelection(List<PuImageBaseViewModel> tombstones)
        {
            _suspendTombstonesSelectionChanged = true;

            foreach (PuImageBaseViewModel tombstone in tombstones)
            {
                if (tombstone is not PuCheckBoxImageViewModel tombstoneCheckBox) { continue; }

                if (tombstoneCheckBox.IsChecked)
                {
                    // Starts from a clean state so that only tombstones still in
                    // SelectedTombstones come back checked.
                    tombstoneCheckBox.IsChecked = false;
                }
                // Tiles without a link index cannot match a selection and stay unchecked.
                if (!_dictDataLinks.TryGetValue(tombstoneCheckBox.PuLibraryItemResource.FilePath, out int linkIndexTombstone)) { continue; }

                for (int i = 0; i < SelectedTombstones.Count; i++)
                {
                    if (!_dictDataLinks.TryGetValue(SelectedTombstones[i].PuLibraryItemResource.FilePath, out int linkIndexSelectedTombstone)) { continue; }

                    if (linkIndexTombstone != linkIndexSelectedTombstone) { continue; }
                    tombstoneCheckBox.IsChecked = true;
                    SelectedTombstones[i]       = tombstoneCheckBox;
                }
            }
            _suspendTombstonesSelectionChanged = false;
        }

        /// <summary>
        /// Inserts all selected tombstones at the slide reported by the window selection (given the
        /// active slide's index), saving first if the settings require it. Errors are logged, not
        /// shown, and the progress display is closed in every case.
        /// </summary>
        private void TryInsertTombstones(int count = 0)
        {
            try
            {
                var tempSlide = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.GetLastSlideIndex(_pptApplication.ActiveWindow2.ActiveSlide.SlideIndex);
                TryInsertTombstones(ConstantsPpt.Instance.ActivePresentation, count, true, TombstonesService.PresentationMustBeSavedBeforeInsertion(_tombstonesSettings), tempSlide);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                ProgressManager.Close();
            }
        }
        /// <summary>
        /// Hands the current SelectedTombstones and their count to the main insertion overload;
        /// used again to insert what is left after a partly filled slide.
        /// </summary>
        private bool TryInsertTombstones(IPptPresentation presentation, int count, bool showProgress, bool doSavePresentation, int slideIndex)
        {
            return TryInsertTombstones(presentation, SelectedTombstones.Select(p => (PuImageBaseViewModel)p).ToList(), SelectedTombstones.Count, count, showProgress, doSavePresentation, slideIndex);
        }
        /// <summary>
        /// Single-tile variant used by SelectTileCommand; the tile is inserted on its own, with the
        /// same target slide, save rule and error handling as the multi-insertion path.
        /// </summary>
        private void TryInsertSingleTombstone(PuImageBaseViewModel puImageTombstone, int selectedTombstonesCount, int count)
        {
            try
            {
                var tempSlide = ConstantsPpt.Instance.Application.ActiveWindow2.Selection.GetLastSlideIndex(_pptApplication.ActiveWindow2.ActiveSlide.SlideIndex);
                TryInsertTombstones(ConstantsPpt.Instance.ActivePresentation, [puImageTombstone], selectedTombstonesCount, count, true, TombstonesService.PresentationMustBeSavedBeforeInsertion(_tombstonesSettings), tempSlide);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
            finally
            {
                ProgressManager.Close();
            }
        }
        // The PowerPoint Office API sometimes generates loadings issues with copy and paste and throws COM exceptions randomly, so we make multiple tries to overcome the issue
        private bool TryInsertTombstones(IPptPresentation presentation, IEnumerable<PuImageBaseViewModel> puImageTombstones, int selectedTombstonesCount, int count, bool showProgress, bool doSavePresentation, int slideIndex)
        {
            // The incoming count is the number of earlier tries, so a first call with 0 logs try
            // 1.
            count             =  count + 1;
            LogHelper.Information($"Trying to insert the {selectedTombstonesCount} selected tombstones. Try : {count}");
            // ReSharper disable once InvertIf
            if (selectedTombstonesCount <= 0)
            {
                LogHelper.Information("There are no tombstones to insert.");
                // Nothing is saved or inserted when the count is zero; this guard reads the count
                // passed in, not the tile list.
                return false;
            }
            if (doSavePresentation)
            {
                // Insertion is abandoned if a required save fails.
                if (!_presentationHelper.TrySavePresentation()) { return false;}
            }
            if (showProgress)
            {
                ProgressManager.Show(Translations.INSERTING_TOMBSTONES);
            }
            // Link index to checkbox tile, so that tiles can be unchecked once the service reports
            // their tombstone as inserted; a repeated index keeps the last tile.
            Dictionary<int, PuCheckBoxImageViewModel> dictSelectedTooltips = [];
            List<int>                                 tombstonesIndex      = [];
            foreach (var tombstone in puImageTombstones)
            {
                // Tiles without a known link index are skipped, so fewer indexes than tiles may be
                // sent.
                if (!_dictDataLinks.TryGetValue(tombstone.PuLibraryItemResource.FilePath, out int tombstoneIndex))
                {
                    LogHelper.Warning("Cannot find the tombstone from the selected preview.");
                    continue;
                }
                tombstonesIndex.Add(tombstoneIndex);
                if (tombstone is PuCheckBoxImageViewModel tombstoneCheckBox)
                {
                    dictSelectedTooltips[tombstoneIndex] = tombstoneCheckBox;
                }
            }
            int slidesCountBefore = presentation.Slides.Count;
            // Returns the link indexes that fit and were inserted; it may be fewer than requested
            // when the layout's slide holds fewer tombstones.
            var tombstonesInserted = _tombstonesService.InsertTombstones(presentation, tombstonesIndex, _tombstonesSettings, CurrentLayout.SlideIndex, _tombstonesImagesFolder, slideIndex);
            if (doSavePresentation)
            {
                presentation.Save();
            }
            if (slidesCountBefore == presentation.Slides.Count) // PowerPoint API does not always insert the tombstone, we need to retry if necessary
            {
                // Retries reuse the same arguments with progress off; after the tenth attempt the
                // insertion returns false.
                if (count >= MAX_TOMBSTONES_INSERTION_TRY)
                {
                    LogHelper.Warning("An error with PowerPoint occurred while inserting a tombstone.");
                    return false;
                }
                LogHelper.Warning($"An error with PowerPoint occurred while inserting a tombstone, we retry until it works. Try {count} / {MAX_TOMBSTONES_INSERTION_TRY}.");
                return TryInsertTombstones(presentation, puImageTombstones, selectedTombstonesCount, count, false, doSavePresentation, slideIndex);
            }
            foreach (var tombstoneInserted in tombstonesInserted)
            {
                if (dictSelectedTooltips.TryGetValue(tombstoneInserted, out PuCheckBoxImageViewModel viewModel))
                {
                    // Unchecking the inserted tiles is what leaves only the uninserted ones
                    // selected, once the change reaches OnTombstonesSelectionChanged.
                    viewModel.IsChecked = false;
                }
            }

            if (tombstonesIndex.Count > tombstonesInserted.Count)
            {
                // Inserts the rest of the selection on the following slide, starting the try
                // counter again at zero. For example, 8 selected with 6 inserted leaves 2 for
                // slideIndex + 1.
                return TryInsertTombstones(presentation, 0, false, doSavePresentation, slideIndex + 1);
            }
            // Moves to the slide after the target slide.
            _presentationHelper.GoToSlide(slideIndex + 1);
            LogHelper.Information("Tombstones inserted successfully");
            return true;
        }
        protected override void AfterSearch()
        {
            RaisePropertyChangedMvvmLight(nameof(HasTombstonesSelected));
            RaisePropertyChangedMvvmLight(nameof(IsSelectAllChecked));
            RaisePropertyChangedMvvmLight(nameof(TombstonesCountStr));
            RaisePropertyChangedMvvmLight(nameof(SelectedTombstonesCountStr));
        }
        /// <summary>
        /// Category filtering is not used by the tombstone panel; filters go through
        /// LibraryFilterViewModel.
        /// </summary>
        protected override void FilterWithHorizontalCategory(PuCategoryViewModel horizontalCategory) { }
        protected override void FilterWithVerticalCategory(PuCategoryViewModel category) { }

        public static void SetAsLayout(ICustomLayoutHelper customLayoutHelper)
        {
            // Marks a layout with this fixed tombstones layout name through the helper.
            customLayoutHelper.SetAsLayout("ZALTAVAN_LAYOUT_TOMBSTONES");
        }

        public Dictionary<string, TombstoneError> TombstoneErrors
        {
            get => _tombstoneErrors;
            set => SetProperty(ref _tombstoneErrors, value);
        }
        public bool HasTombstoneErrors => TombstoneErrors.Count > 0;
        /// <summary>
        /// Shows one warning box listing image download errors and duplicate file name errors in
        /// separate sections, with a blank line between them when both exist. For example, two
        /// download errors and one duplicate give the download header and two lines, a gap, the
        /// duplicate header and one line, then the contact text.
        /// </summary>
        public ICommand TombstoneErrorsCommand => _tombstoneErrorsCommand ??= RelayCommandFactory.CreateRelayCommand(() =>
        {
            string message = String.Empty;
            var    downloadErrors = string.Format(Translations.AN_ERROR_OCCURRED_WITH_THE_FOLLOWING_IMAGES_COLONX, NewLine);
            var    duplicateNameErrors = string.Format(Translations.ERROR_WITH_THE_FOLLOWING_IMAGES_THE_FILE_NAME_ALREADY_EXISTS_FOR_ANOTHER_FILE_COLONX, NewLine);
            // Both texts are built for all errors, but a section is added to the message only if
            // at least one error of its type exists.
            foreach (var error in TombstoneErrors.Values)
            {
                if (error.Type == TombstoneErrorType.ImageDownload)
                {
                    downloadErrors += NewLine + error.Message;
                }
                if (error.Type == TombstoneErrorType.MultiServerImageDownload)
                {
                    duplicateNameErrors += NewLine + error.Message;
                }
            }
            bool hasDownloadErrors = false;
            if (TombstoneErrors.Values.Any(te => te.Type == TombstoneErrorType.ImageDownload))
            {
                message += downloadErrors;
                hasDownloadErrors = true;
            }
            if (TombstoneErrors.Values.Any(te => te.Type == TombstoneErrorType.MultiServerImageDownload))
            {
                if (hasDownloadErrors)
                {
                    message += NewLine + NewLine;
                }
                message += duplicateNameErrors;
            }
            // An empty message means no error of either listed type, and then no box is shown.
            if (!string.IsNullOrEmpty(message))
            {
                message += string.Format(Translations.XXPLEASE_CONTACT_YOUR_ADMINISTRATOR, NewLine);
                HandyControl.Controls.MessageBox.Show(message, Translations.ERRORS_DURING_TOMBSTONES_LOADING, MessageBoxButton.OK, MessageBoxImage.Warning, MessageBoxResult.None);
            }
        });
        public ImageSource TombstoneInsertionImage
        {
            get
            {
                return IsMultiTombstonesInsertion ? ResourcesManager.GetImageSource("tombstones_multi_insert_57x65.png") : ResourcesManager.GetImageSource("tombstones_insert_58x70.png");
            }
        }

        /// <summary>
        /// Toggles the mode and rebuilds the tiles, so checkbox tiles and restored selections match
        /// the new mode.
        /// </summary>
        public ICommand TombstoneInsertionSwitchCommand => _tombstoneInsertionSwitchCommand ??= RelayCommandFactory.CreateRelayCommand(() =>
        {
            IsMultiTombstonesInsertion = !IsMultiTombstonesInsertion;
            RefreshFilters(true);
            RaisePropertyChangedMvvmLight(nameof(IsMultiTombstonesInsertion));
        });
        public string TombstoneInsertionText
        {
            get
            {
                return IsMultiTombstonesInsertion ? Translations.TURN_MULTI_SELECTION_OFF : Translations.TURN_MULTI_SELECTION_ON;
            }
        }
        public event  EventHandler        FilteringOpen;
        public event  EventHandler        FilteringClose;
        public LibraryFilterViewModel LibraryFilterViewModel
        {
            get => _libraryFilterViewModel;
            set => SetProperty(ref _libraryFilterViewModel, value);
        }
        /// <summary>
        /// True when the filter panel has unapplied changes, or when there are several layouts and
        /// one of them changed; with a single layout, layout flags are ignored.
        /// </summary>
        public bool ShouldFilter
        {
            get
            {
                if (LibraryFilterViewModel.ShouldFilter)
                {
                    return true;
                }
                return CanHaveMultipleLayouts && Layouts.Any(l => l.LayoutChanged);
            }
        }
        public ImageSource LayoutImage { get; }
        public bool IsLayoutsExpanded
        {
            get => _showAllLayouts;
            set => SetProperty(ref _showAllLayouts, value);
        }

        /// <summary>
        /// Needs at least two layouts.
        /// </summary>
        public bool CanHaveMultipleLayouts => CanHaveLayouts && Layouts.Count > 1;
        private bool CanHaveLayouts => Layouts != null && Layouts.Count >= 1;
        public List<TombstoneLayoutViewModel> Layouts
        {
            set => SetProperty(ref _layouts, value);
            get => _layouts;
        }
        /// <summary>
        /// First checked layout, or null when there are no layouts or none is checked.
        /// </summary>
        public TombstoneLayoutViewModel CurrentLayout => CanHaveLayouts ? Layouts.FirstOrDefault(n => n.IsChecked) : null;
        public ICommand CloseLayoutsCommand =>
            _closeLayoutsCommand ??= RelayCommandFactory.CreateRelayCommand(() => IsLayoutsExpanded = false);
        /// <summary>
        /// Clicking a tile inserts that one tombstone at once, in either mode; null parameters
        /// disable the command.
        /// </summary>
        public ICommand SelectTileCommand => _selectTileCommand ??=
            RelayCommandFactory.CreateRelayCommand<PuImageBaseViewModel>(puImageViewModel => TryInsertSingleTombstone(puImageViewModel, 1, 0), puImageViewModel => puImageViewModel != null);

        public ICommand FilterSelectedTombstonesCommand => _filterSelectedTombstonesCommand ??=
                                                   RelayCommandFactory.CreateRelayCommand(() =>
                                                   {
                                                       IsSelectedFiltered = true;
                                                       // Shows only the selected tiles; the stored flag
                                                       // alone does not keep the view, since
                                                       // IsSelectedFiltered reads false once nothing is
                                                       // selected.
                                                       PuImagesInCategory = [.. SelectedTombstones];
                                                   });
        public ICommand UnFilterSelectedTombstonesCommand => _unFilterSelectedTombstonesCommand ??=
                                                     RelayCommandFactory.CreateRelayCommand(() =>
                                                     {
                                                         IsSelectedFiltered = false;
                                                         // A blank search with all loaded tiles brings back
                                                         // the full list, or rebuilds if a search of three or
                                                         // more characters is active.
                                                         Search(string.Empty, GetAllImagesInCategory());
                                                     });
        public ICommand LoadMoreTombstonesCommand => _loadMoreTombstonesCommand ??=
                                         RelayCommandFactory.CreateRelayCommand(() =>
                                         {
                                             // Does nothing once every filtered tombstone is
                                             // loaded; otherwise RefreshFilters(true) rebuilds
                                             // PuImages from the service.
                                             if (PuImages.Count == MaxTombstones) { return; }
                                             ForceRefreshFilters();
                                         });

        /// <summary>
        /// Inserts the whole selection, starting with a try count of zero.
        /// </summary>
        public ICommand InsertMultiTombstonesCommand => _insertMultiTombstonesCommand ??=
                                                            RelayCommandFactory.CreateRelayCommand(() => TryInsertTombstones());
    }
}
