/*
 * Drives a task pane that edits a map shape in Excel. Initialize binds the first selected shape
 * when it has the expected map name, loads its MapsGroup through the map service, and fills the
 * backing fields before raising change notifications. After that, the label, color and mode
 * setters send the full settings set to the shape when PuMapHelper.SmoothUpdate is on, and the
 * title setter writes only the title; with it off, the update and save-title commands do this
 * work. Adding, removing or editing a range re-reads the MapsGroup from the shape, changes its
 * RangesSettings list, rebuilds the row view models and redraws the map. Initialize must run
 * first, because the setters and commands all use the bound shape, and GetMapSettings reads
 * RangesSettings.
 */
using GalaSoft.MvvmLight.CommandWpf;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Maps.Serialized;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.ViewModels.Interfaces.Colors;
using ZaltaVan.ViewModels.Library.Maps;
using ZalbeVik.Model;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces.Services;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.Properties;
using ZaltaVan.ViewModels.Common;
using PuCommon.Views.Extensions;
using ZaltaVan.Views.Helpers;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using PuCommon.Model.Logging;

namespace ZalbeVik.ViewModels.Maps
{
    /// <summary>
    /// View model for the map editing task pane. It binds to the first shape of the current Excel
    /// selection, and only when that shape is named "ZALTAVAN_DATA_MAP".
    /// </summary>
    public class TaskPaneMapsViewModel : MainViewModel, IButtonColorPalette, IButtonColorPalette2, ISupportHelpButton
    {
        #region Fields

        /// <summary>
        /// Resolved once in the constructor, this service does the map reads and writes, together
        /// with the static PuMapHelper.
        /// </summary>
        private readonly IMapService _mapService;
        private bool _isTaskPaneInitialized;
        private string _title;
        private bool _isRangesChecked;
        /// <summary>
        /// Gradient is the default mode, but Initialize overwrites both mode fields from the shape.
        /// </summary>
        private bool _isGradientChecked = true;
        private ObservableCollection<RangeSettingsViewModel> _rangesSettings;
        private string _newHexaColor;
        private string _newHexaColor2;
        private bool _showAreaNames;
        private bool _showCities;
        private bool _showValues;
        private bool _showColorLegend = true;
        /// <summary>
        /// These three record whether the shape carries that kind of label at all. The matching
        /// Show flag is read from the shape only when its flag is true, and otherwise keeps its
        /// previous value.
        /// </summary>
        private bool _isMapWithAreaNames;
        private bool _isMapWithCity;
        private bool _isMapWithValues;

        /// <summary>
        /// Each command is created lazily on the first read of its ICommand property and then
        /// reused.
        /// </summary>
        private CustomRelayCommand _helpCommand;
        private CustomRelayCommand _updateCommand;
        private CustomRelayCommand _newColorCommand;
        private CustomRelayCommand _newColorCommand2;
        private CustomRelayCommand _saveTitleCommand;
        private CustomRelayCommand _addRangeSettingsCommand;
        private CustomRelayCommand<RangeSettingsViewModel> _removeRangeSettingsCommand;
        private CustomRelayCommand _equalizeRangesCommand;

        #endregion

        #region Constructors

        /// <summary>
        /// This only resolves the map service; no shape is bound until Initialize runs.
        /// </summary>
        public TaskPaneMapsViewModel(IPuServiceProvider serviceProvider)
        {
            _mapService = serviceProvider.GetService<IMapService>();
        }

        #endregion

        #region Events

        #endregion

        #region Properties & Indexers

        public bool IsTaskPaneInitialized
        {
            get => _isTaskPaneInitialized;
            set => SetProperty(() => IsTaskPaneInitialized, ref _isTaskPaneInitialized, value);
        }

        /// <summary>
        /// This is read from PuMapHelper on every access, so it can change between calls. When it
        /// is true, setters redraw at once; when false, flag changes wait for UpdateCommand, and
        /// range edits use UpdateMapShape instead.
        /// </summary>
        public bool SmoothUpdate => PuMapHelper.SmoothUpdate;

        public ImageSource GradientImage => ResourcesManager.GetImageSource("Gradient.png");
        public ImageSource RangesImage => ResourcesManager.GetImageSource("Ranges.png");
        public ImageSource EqualizeRangesImage => ResourcesManager.GetImageSource("equalize_ranges.png");

        /// <summary>
        /// InitializeRangesSettings subscribes the handler below to this event and hands the
        /// event's delegate to the service, so that the row view models it builds can report their
        /// edits back here.
        /// </summary>
        public event EventHandler<RangeSettingsViewModel> OnRangeSettingsViewModelChanged;

        public string Title
        {
            get => _title;
            set
            {
                SetProperty(() => Title, ref _title, value);

                // With smooth updates only the title is rewritten, not the rest of the map
                // settings.
                if (SmoothUpdate)
                {
                    PuMapHelper.UpdateMapTitle(_officeShape, value);
                }
            }
        }

        public bool IsGradientChecked
        {
            get => _isGradientChecked;
            set
            {
                SetProperty(() => IsGradientChecked, ref _isGradientChecked, value);

                // In design mode the new value is stored and announced, but no map update is
                // attempted.
                if(IsInDesignMode)
                    return;
                
                if (SmoothUpdate)
                {
                    // Setting this does not clear IsRangesChecked. Both flags go to GetMapSettings
                    // as they stand, so a caller that switches modes sets both.
                    _mapService.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        public bool IsRangesChecked
        {
            get => _isRangesChecked;
            set
            {
                SetProperty(() => IsRangesChecked, ref _isRangesChecked, value);

                if(IsInDesignMode)
                    return;
                
                if (SmoothUpdate)
                {
                    _mapService.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        public ObservableCollection<RangeSettingsViewModel> RangesSettings
        {
            get => _rangesSettings;
            set => SetProperty(() => RangesSettings, ref _rangesSettings, value);
        }

        /// <summary>
        /// This is the gradient color. It is loaded by InitializeGradient, or replaced by the
        /// theme's first accent color when the mode cannot be determined.
        /// </summary>
        public string NewHexaColor
        {
            get => _newHexaColor;
            set
            {
                SetProperty(() => NewHexaColor, ref _newHexaColor, value);

                if (SmoothUpdate)
                {
                    _mapService.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        /// <summary>
        /// This is the outline color, loaded from the shape by Initialize and set by
        /// NewColorCommand2.
        /// </summary>
        public string NewHexaColor2
        {
            get => _newHexaColor2;
            set
            {
                SetProperty(() => NewHexaColor2, ref _newHexaColor2, value);

                if (SmoothUpdate)
                {
                    _mapService.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        public bool ShowAreaNames
        {
            get => _showAreaNames;
            set
            {
                // Values cannot stay on without area names when the map has legend shapes.
                // Example: if ShowAreaNames is set to false while ShowValues is true and legend
                // shapes exist, the ShowValues setter runs (and redraws when smooth), then this
                // setter redraws again. The ShowValues setter only reacts to true, so this cannot
                // loop.
                if (SetProperty(() => ShowAreaNames, ref _showAreaNames, value))
                {
                    if (!value && ShowValues && _mapService.HasLegendShapes())
                    {
                        ShowValues = false;
                    }
                }

                // The redraw runs even when the value did not change.
                if (SmoothUpdate)
                {
                    _mapService.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        public bool ShowCities
        {
            get => _showCities;
            set
            {
                SetProperty(() => ShowCities, ref _showCities, value);

                if (SmoothUpdate)
                {
                    _mapService.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        public bool ShowValues
        {
            get => _showValues;
            set
            {
                // This mirrors the rule in ShowAreaNames: turning values on forces area names on
                // when legend shapes exist. That setter only reacts to false, so the two never
                // call each other back and forth.
                if (SetProperty(() => ShowValues, ref _showValues, value) && value && !ShowAreaNames && _mapService.HasLegendShapes())
                {
                    ShowAreaNames = true;
                }

                if (SmoothUpdate)
                {
                    _mapService.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        public bool ShowColorLegend
        {
            get => _showColorLegend;
            set
            {
                SetProperty(() => ShowColorLegend, ref _showColorLegend, value);
                
                if (SmoothUpdate)
                {
                    _mapService.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        /// <summary>
        /// Initialize sets these three from the shape; their setters never redraw the map.
        /// </summary>
        public bool IsMapWithAreaNames
        {
            get => _isMapWithAreaNames;
            set => SetProperty(() => IsMapWithAreaNames, ref _isMapWithAreaNames, value);
        }

        public bool IsMapWithCity
        {
            get => _isMapWithCity;
            set => SetProperty(() => IsMapWithCity, ref _isMapWithCity, value);
        }

        public bool IsMapWithValues
        {
            get => _isMapWithValues;
            set => SetProperty(() => IsMapWithValues, ref _isMapWithValues, value);
        }

        /// <summary>
        /// Changes to the three flags do not raise a notification for this computed value, so
        /// Initialize raises it explicitly at the end.
        /// </summary>
        public bool MapHasLabel => IsMapWithAreaNames || IsMapWithCity || IsMapWithValues;

        /// <summary>
        /// True only with three or more ranges, so any removal it allows leaves at least two.
        /// </summary>
        public bool CanRemoveRangeSettings => RangesSettings != null && RangesSettings.Count > 2;

        // Up to 10 ranges can be added
        public bool CanAddMoreRangeSettings => RangesSettings != null && RangesSettings.Count < 10;

        #endregion

        #region Commands

        /// <summary>
        /// Opens the help article with the shell's default handler for the address.
        /// </summary>
        public ICommand HelpCommand => _helpCommand ?? (_helpCommand = new CustomRelayCommand(
                                                           () =>
                                                               {
                                                                   Process.Start("https://support.example/support/solutions/articles/80001021388-library-data-maps");
                                                               }));

        /// <summary>
        /// This is the full refresh path, used mainly when SmoothUpdate is off.
        /// </summary>
        public ICommand UpdateCommand => _updateCommand ?? (_updateCommand = new CustomRelayCommand(UpdateMap));

        public ICommand NewColorCommand =>
            _newColorCommand ?? (_newColorCommand = new CustomRelayCommand(
                                     () =>
                                         {
                                             // GetCurrentColor returns null when no color comes
                                             // back, and the color is then left unchanged. The hex
                                             // string goes through the NewHexaColor setter, so a
                                             // smooth redraw follows.
                                             var newStandardColor = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);
                                             if (newStandardColor != null)
                                             {
                                                 NewHexaColor = ColorHelper.GetHexadecimal(newStandardColor.Color);
                                             }
                                         }));

        /// <summary>
        /// This is the same flow as NewColorCommand, but it targets the outline color.
        /// </summary>
        public ICommand NewColorCommand2 =>
            _newColorCommand2 ?? (_newColorCommand2 = new CustomRelayCommand(
                                     () =>
                                         {
                                             var newStandardColor = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);
                                             if (newStandardColor != null)
                                             {
                                                 NewHexaColor2 = ColorHelper.GetHexadecimal(newStandardColor.Color);
                                             }
                                         }));

        /// <summary>
        /// Writes only the title to the shape; other pending changes are not applied.
        /// </summary>
        public ICommand SaveTitleCommand =>
            _saveTitleCommand ?? (_saveTitleCommand = new CustomRelayCommand(UpdateTitle));

        public ICommand AddRangeSettingsCommand => _addRangeSettingsCommand
                                                   ?? (_addRangeSettingsCommand = new CustomRelayCommand(AddRangeSettings));

        /// <summary>
        /// The parameter is the row's view model, and its RangeSettingsIndex selects which model
        /// entry to remove.
        /// </summary>
        public ICommand RemoveRangeSettingsCommand => _removeRangeSettingsCommand
                                                      ??
                                                      (_removeRangeSettingsCommand =
                                                          new CustomRelayCommand<RangeSettingsViewModel>(
                                                              RemoveRangeSettings));

        public ICommand EqualizeRangesCommand
            => _equalizeRangesCommand ?? (_equalizeRangesCommand = new CustomRelayCommand(EqualizeRanges));

        #endregion

        #region Public & Override Methods

        /// <summary>
        /// Must be called before any command or setter that reaches the shape or RangesSettings. It
        /// exits early, with only a warning logged, when nothing usable is selected.
        /// </summary>
        internal void Initialize()
        {
            if(IsInDesignMode)
                return;
                
            // Late binding through dynamic lets the Excel selection be queried without a typed
            // interop reference to its kind.
            dynamic thisWorkbookApp = ConstantsExcel.Instance.Application;
            // A selection that is not a shape has no ShapeRange, so it gives null instead of
            // throwing.
            Microsoft.Office.Interop.Excel.ShapeRange sr = null;
            try
            {
                sr = thisWorkbookApp.Selection.ShapeRange as Microsoft.Office.Interop.Excel.ShapeRange;
            }
            catch (Exception)
            {
                sr = null;
            }

            if (sr == null)
            {
                LogHelper.Warning(
                    "Could not edit the map, the selected shape is null.");
                return;
            }

            // Only the first shape of the selection is bound; any others are ignored.
            foreach (Microsoft.Office.Interop.Excel.Shape shape in sr)
            {
                _officeShape = new ExcelShape(shape);
                break;
            }
            if (_officeShape == null)
            {
                LogHelper.Warning(
                    "Could not edit the map, the selected shape is null.");
                return;
            }
            // The name must match exactly, including case, or editing is refused.
            if (_officeShape.Name != "ZALTAVAN_DATA_MAP")
            {
                 LogHelper.Warning("Could not edit the map with the shape " + _officeShape.Name + ".");
                return;
            }

            // This group holds the colors, mode and ranges stored on the shape, and it feeds every
            // step below.
            var miniMap = _mapService.InitializeMapsGroup(_officeShape);

            // The ranges must be set up here, before anything calls GetMapSettings, which calls
            // ToList on RangesSettings.
            InitializeGradient(miniMap);
            InitializeRangesSettings(miniMap);

            // Exactly one mode flag is set here and the other is cleared.
            if (miniMap.IsGrandientColor)
            {
                // Backing fields are written instead of the properties, so loading never redraws
                // the map; the notifications at the end update the view instead.
                _isGradientChecked = true;
                _isRangesChecked = false;
            }
            else if (miniMap.IsRangesColor)
            {
                _isRangesChecked = true;
                _isGradientChecked = false;
            }
            else
            {
                LogHelper.Warning(
                    "We were not able to determine if the user was using a Gradient or a Ranges map coloring. We will use the default settings.");
                _isGradientChecked = true;
                _isRangesChecked = false;
                // In this fallback case, the accent color replaces the gradient color that
                // InitializeGradient just loaded.
                _newHexaColor = ConstantsExcel.Instance.ColorHelper.ThemeColorAccent1.HexaColor;
                
            }

            _title =  PuMapHelper.GetTitle(_officeShape);

            // The IsMapWith flags go through their setters, which notify but never redraw, so no
            // backing-field bypass is needed here.
            IsMapWithAreaNames = PuMapHelper.IsMapWithAreaNames(_officeShape);
            if (IsMapWithAreaNames)
            {
                _showAreaNames = PuMapHelper.GetShowAreaNames(_officeShape);
            }

            IsMapWithValues = PuMapHelper.IsMapWithValues(_officeShape);
            if (IsMapWithValues)
            {
                // Unlike the other label flags, values are read through the map service rather
                // than PuMapHelper.
                _showValues = _mapService.GetShowValues(_officeShape);
            }


            IsMapWithCity = PuMapHelper.IsMapWithCity(_officeShape);
            if (IsMapWithCity)
            {
                _showCities = PuMapHelper.GetShowCities(_officeShape);
            }
            // The legend flag is derived from both the shape and the loaded group.
            _showColorLegend = PuMapHelper.GetShowColorLegend(_officeShape, miniMap);


            _newHexaColor2 = PuMapHelper.GetOutlineColor(_officeShape);

            // These notifications cover every field written directly above; MapHasLabel is
            // included because it is computed.
            RaisePropertyChangedMvvmLight("IsGradientChecked");
            RaisePropertyChangedMvvmLight("IsRangesChecked");
            RaisePropertyChangedMvvmLight("NewHexaColor");
            RaisePropertyChangedMvvmLight("NewHexaColor2");
            RaisePropertyChangedMvvmLight("Title");
            RaisePropertyChangedMvvmLight("ShowAreaNames");
            RaisePropertyChangedMvvmLight("ShowValues");
            RaisePropertyChangedMvvmLight("ShowCities");
            RaisePropertyChangedMvvmLight("ShowColorLegend");
            RaisePropertyChangedMvvmLight("MapHasLabel");
        }

        private void InitializeGradient(MapsGroup mapsGroup)
        {
            _newHexaColor = mapsGroup.GradientColor;
        }

        /// <summary>
        /// The handler is subscribed before GetRangesSettings runs because delegates are immutable:
        /// the service receives the invocation list as it stands at that moment, and a handler
        /// added afterwards would never be reached.
        /// </summary>
        private void InitializeRangesSettings(MapsGroup mapsGroup)
        {
            OnRangeSettingsViewModelChanged += RangeSettingsViewModelChanged;
            var newRangesSettings = _mapService.GetRangesSettings(mapsGroup, OnRangeSettingsViewModelChanged, IsInDesignMode);
            // Replacing the collection through the setter lets a bound list pick up the new rows.
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(newRangesSettings);

            RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
        }

        /// <summary>
        /// Handles an edit in one range row. It re-reads the group from the shape, writes the row's
        /// four values into the model entry at the row's index, and refreshes every row against the
        /// updated list. It then redraws with the settings alone when smooth, or passes the group
        /// to UpdateMapShape otherwise. With a null or empty range list it does nothing.
        /// </summary>
        void RangeSettingsViewModelChanged(object sender, RangeSettingsViewModel rangeSettingsVm)
        {
            var mapsGroup = _mapService.InitializeMapsGroup(_officeShape);
            if (mapsGroup.RangesSettings == null || (!(mapsGroup.RangesSettings.Count > 0)))
                return;

            mapsGroup.RangesSettings[rangeSettingsVm.RangeSettingsIndex] =
                new RangeSettings(rangeSettingsVm.NewHexaColor,
                                  rangeSettingsVm.ComparisonValue,
                                  rangeSettingsVm.RangeOperator,
                                  rangeSettingsVm.RangeComparison);

            // UpdateWhenValueIs receives the whole updated model list and the row's position i.
            for (int i = 0; i < RangesSettings.Count; i++)
            {
                var rangeSettingsViewModel = RangesSettings[i];
                rangeSettingsViewModel.UpdateWhenValueIs(mapsGroup.RangesSettings, i);
            }

            var mapSettings = GetMapSettings();

            if (SmoothUpdate)
            {
                _mapService.UpdateMap(_officeShape, mapSettings);
            }
            else
            {
                _mapService.UpdateMapShape(_officeShape, mapSettings, mapsGroup);
            }
        }

        /// <summary>
        /// Appends one range to the group read from the shape, rebuilds all row view models from
        /// it, and redraws. Example: with 9 ranges, a call adds the 10th; CanAddMoreRangeSettings
        /// then turns false, and any later call stops at the cap check.
        /// </summary>
        private void AddRangeSettings()
        {
            var mapsGroup = _mapService.InitializeMapsGroup(_officeShape);
            if (mapsGroup.RangesSettings == null || (!(mapsGroup.RangesSettings.Count > 0)))
                return;

            if (mapsGroup.RangesSettings.Count >= 10) // we want to limit 10 ranges
                return;

            RangeSettings rangeSettings = _mapService.CreateRangeSettings(mapsGroup, false, IsInDesignMode);

            mapsGroup.RangesSettings.Add(rangeSettings);

            // The rows are rebuilt with the same event delegate, so new rows also report edits to
            // RangeSettingsViewModelChanged.
            var newRangesSettings = _mapService.GetRangesSettings(mapsGroup, OnRangeSettingsViewModelChanged, false);
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(newRangesSettings);

            var mapSettings = GetMapSettings();

            if (SmoothUpdate)
            {
                _mapService.UpdateMap(_officeShape, mapSettings);
            }
            else
            {
                _mapService.UpdateMapShape(_officeShape, mapSettings, mapsGroup);
            }

            RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
        }

        /// <summary>
        /// Removes the model entry at the row's index, then rebuilds the rows from the shortened
        /// list, so surviving rows come from the group's new order rather than from the old view
        /// models. It returns without change when the group has fewer than two ranges or none at
        /// all.
        /// </summary>
        private void RemoveRangeSettings(RangeSettingsViewModel rangeSettingsViewModel)
        {
            var mapsGroup = _mapService.InitializeMapsGroup(_officeShape);
            if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count < 2)
                return;

            mapsGroup.RangesSettings.RemoveAt(rangeSettingsViewModel.RangeSettingsIndex);

            var newRangesSettings = _mapService.GetRangesSettings(mapsGroup, OnRangeSettingsViewModelChanged, false);
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(newRangesSettings);

            var mapSettings = GetMapSettings();

            if (SmoothUpdate)
            {
                _mapService.UpdateMap(_officeShape, mapSettings);
            }
            else
            {
                _mapService.UpdateMapShape(_officeShape, mapSettings, mapsGroup);
            }

            RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
        }

        /// <summary>
        /// Spaces the thresholds evenly from the first row's value down to zero. Example: 5 rows
        /// with a first value of 100 become 100, 75, 50, 25, 0. With a single row the loop does not
        /// run, so Count - 1 is never zero inside it. This method does not redraw the map itself.
        /// </summary>
        private void EqualizeRanges()
        {
            var equalizedRanges = new List<RangeSettingsViewModel>(RangesSettings);

            for (int i = 1; i < equalizedRanges.Count; i++)
            {
                var range = equalizedRanges[i];
                range.ComparisonValue = equalizedRanges[0].ComparisonValue -
                                        ((equalizedRanges[0].ComparisonValue * i) / (equalizedRanges.Count - 1));
            }

            // A new collection is assigned so that the bound list is refreshed as a whole.
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(equalizedRanges);
        }

        /// <summary>
        /// Applies the title and all current settings to the shape in one pass. A map without a
        /// recorded range name cannot be refreshed, so the user gets a warning notification
        /// instead. Any exception is logged and not rethrown.
        /// </summary>
        private void UpdateMap()
        {
            try
            {
                var mapsGroup = _mapService.InitializeMapsGroup(_officeShape);
                if (mapsGroup.RangeName == null)
                {
                    NotificationManager.AddNotification(new Notification(
                                                             Translations.NOTIFICATION_TEXT_THIS_MAP_WAS_INSERTED_WITH_AN_OLDER_VERSION_OF_ZALTAVAN_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_INSERT_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH,
                                                             Translations.NOTIFICATION_TITLE_THIS_MAP_WAS_INSERTED_WITH_AN_OLDER_VERSION_OF_ZALTAVAN_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_INSERT_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH,
                                                             NotificationType.Warning,
                                                             7));
                    return;
                }

                UpdateTitle();

                MapSettings settings = GetMapSettings();
                _mapService.UpdateMap(_officeShape, settings);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Gathers the current pane state into one settings object. The two hex strings are wrapped
        /// as PuColor values, and RangesSettings must already be set.
        /// </summary>
        private MapSettings GetMapSettings()
        {
            return PuMapHelper.GetMapSettings(ShowAreaNames, ShowCities, ShowValues, ShowColorLegend, new PuColor(NewHexaColor2), IsGradientChecked, IsRangesChecked, new PuColor(NewHexaColor), RangesSettings.ToList());
        }

        /// <summary>
        /// Writes the current Title to the bound shape; it is used by both the save-title and
        /// update paths.
        /// </summary>
        private void UpdateTitle()
        {
            PuMapHelper.UpdateMapTitle(_officeShape, Title);
        }

        #endregion

        #region Event Handling

        #endregion
    }
}
