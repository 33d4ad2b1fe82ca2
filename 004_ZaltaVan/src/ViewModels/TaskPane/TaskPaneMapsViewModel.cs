/*
 * Backs a task pane that edits a map shape in an Office document: its title, label toggles,
 * outline colour and either a gradient colour or a list of colour ranges. Derived classes supply
 * the shape-specific work: reading the map group, building range view models, and redrawing or
 * patching the shape. Initialize must run first, because it sets OfficeShape and fills
 * RangesSettings, which GetMapSettings and the commands read. When SmoothUpdate is true, each
 * property setter at once builds a MapSettings snapshot with GetMapSettings and pushes it to
 * UpdateMap. Otherwise changes reach the shape only through the refresh command or the range add,
 * remove and edit paths, which call UpdateMapShape instead. Range edits always re-read the map
 * group from the shape, change it, rebuild the range view models from it, and then apply the
 * result.
 */
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.ViewModels.Colors.ColorPalette;
using ZaltaVan.ViewModels.Library.Maps;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using ZaltaVan.Model.Office;

namespace ZaltaVan.ViewModels.TaskPane
{
    /// <summary>
    /// Abstract base; derived classes choose the constructor flags and implement the abstract hooks
    /// declared below.
    /// </summary>
    public abstract class TaskPaneMapsViewModel : MainViewModel, IButtonColorPalette, IButtonColorPalette2
    {
        #region Fields

        private readonly Model.Office.IOfficeColorProvider _colorProvider;
        private readonly PuCommon.Model.Notifications.INotificationManager _notificationManager;

        private bool _isTaskPaneInitialized;

        /// <summary>
        /// InitializeRangesSettings subscribes RangeSettingsViewModelChanged to this event, and the
        /// event's current delegate is then passed to GetRangesSettings whenever the range view
        /// models are rebuilt.
        /// </summary>
        public event EventHandler<RangeSettingsViewModel> OnRangeSettingsViewModelChanged;

        private string _title;

        private bool _isRangesChecked;
        private ObservableCollection<RangeSettingsViewModel> _rangesSettings;

        public ImageSource GradientImage { get; } = ResourcesManager.GetImageSource("ZaltaVan.PuImageGuide.Map.ColorMap.png");
        public ImageSource RangesImage { get; } = ResourcesManager.GetImageSource("ZaltaVan.PuImageGuide.Map.RangeMap.png");
        public ImageSource EqualizeRangesImage { get; } = ResourcesManager.GetImageSource("ZaltaVan.PuImageGuide.Map.EqualizeRanges.png");
        public ImageSource EditMapDataImage { get; } = ResourcesManager.GetImageSource("ZaltaVan.PuImageGuide.Map.EditMapData.png");

        /// <summary>
        /// Gradient mode is the default until Initialize reads the mode stored on the shape.
        /// </summary>
        private bool _isGradientChecked = true;
        /// <summary>
        /// Both colours are HTML hex strings; GetMapSettings turns them into PuColor through
        /// CreateFromHtmlColor.
        /// </summary>
        private string _newHexaColor = "#FFFFFF";
        private string _newHexaColor2 = "#FFFFFF";

        private bool _showAreaNames;
        private bool _showCities;
        private bool _showValues;
        private bool _showColorLegend;

        /// <summary>
        /// These record whether the map carries each label kind at all; Initialize reads the
        /// matching Show flag from the shape only when the kind is present.
        /// </summary>
        private bool _isMapWithAreaNames;
        private bool _isMapWithCity;
        private bool _isMapWithValues;

        private ICommand _editMapDataCommand;
        private ICommand _updateCommand;
        private ICommand _selectColorCommand;
        private ICommand _selectColor2Command;
        private ICommand _saveTitleCommand;
        private ICommand _addRangeSettingsCommand;
        private ICommand _removeRangeSettingsCommand;
        private ICommand _equalizeRangesCommand;

        #endregion

        #region Properties

        public string MapsHelpLink => Model.Actions.HelpLinksHelper.GetCompleteHelpLink("gen_map");

        public bool IsTaskPaneInitialized
        {
            get => _isTaskPaneInitialized;
            set => SetProperty(ref _isTaskPaneInitialized, value);
        }

        /// <summary>
        /// Fixed at construction. When true, every edit is written to the shape at once; when
        /// false, edits wait for the refresh command, apart from range edits, which go through
        /// UpdateMapShape.
        /// </summary>
        public bool SmoothUpdate { get; }
        public bool IsRefreshButtonVisible { get; }
        public bool IsEditable { get; }
        protected IOfficeShape OfficeShape { get; private set; }

        public string Title
        {
            get => _title;
            set
            {
                SetProperty(ref _title, value);
                // The title goes to the shape only in smooth mode; otherwise SaveTitleCommand or
                // the refresh command writes it.
                if (SmoothUpdate)
                {
                    PuMapHelper.UpdateMapTitle(OfficeShape, value);
                }
            }
        }

        public bool IsGradientChecked
        {
            get => _isGradientChecked;
            set
            {
                // Only this flag changes here; GetMapSettings passes both mode flags to the map
                // exactly as they stand.
                SetProperty(ref _isGradientChecked, value);
                // In the designer there is no shape to update, so the setter stops after storing
                // the value.
                if (IsInDesignMode)
                {
                    return;
                }

                if (SmoothUpdate)
                {
                    UpdateMap(OfficeShape, GetMapSettings());
                }
            }
        }

        public bool IsRangesChecked
        {
            get => _isRangesChecked;
            set
            {
                SetProperty(ref _isRangesChecked, value);
                if (IsInDesignMode)
                {
                    return;
                }

                if (SmoothUpdate)
                {
                    UpdateMap(OfficeShape, GetMapSettings());
                }
            }
        }

        public ObservableCollection<RangeSettingsViewModel> RangesSettings
        {
            get => _rangesSettings;
            set => SetProperty(ref _rangesSettings, value);
        }

        public string NewHexaColor
        {
            get => _newHexaColor;
            set
            {
                SetProperty(ref _newHexaColor, value);
                if (SmoothUpdate)
                {
                    UpdateMap(OfficeShape, GetMapSettings());
                }
            }
        }

        public string NewHexaColor2
        {
            get => _newHexaColor2;
            set
            {
                SetProperty(ref _newHexaColor2, value);
                if (SmoothUpdate)
                {
                    UpdateMap(OfficeShape, GetMapSettings());
                }
            }
        }

        public bool ShowAreaNames
        {
            get => _showAreaNames;
            set
            {
                if (SetProperty(ref _showAreaNames, value))
                {
                    // Pairing rule when a legend exists: hiding area names also hides values. The
                    // nested ShowValues setter does not react to false, so the two setters cannot
                    // loop, but in smooth mode it runs its own UpdateMap before the one below.
                    if (!value) // There are no names visible
                    {
                        if (ShowValues)
                        {
                            if (HasLegendShapes())
                            {
                                // Prevent the map from having some values visible and some others not visible
                                ShowValues = false;
                            }
                        }
                    }
                }
                // This runs even when SetProperty reports no change, so in smooth mode assigning
                // the same value still redraws the map.
                if (SmoothUpdate)
                {
                    UpdateMap(OfficeShape, GetMapSettings());
                }
            }
        }

        public bool ShowCities
        {
            get => _showCities;
            set
            {
                SetProperty(ref _showCities, value);
                if (SmoothUpdate)
                {
                    UpdateMap(OfficeShape, GetMapSettings());
                }
            }
        }

        public bool ShowValues
        {
            get => _showValues;
            set
            {
                if (SetProperty(ref _showValues, value))
                {
                    // Reverse of the pairing rule in ShowAreaNames: showing values while a legend
                    // exists forces area names on. ShowAreaNames does nothing extra when set to
                    // true, so there is no recursion.
                    if (value)
                    {
                        if (!ShowAreaNames)
                        {
                            if (HasLegendShapes())
                            {
                                // Prevent the map from having some values visible and some others not visible
                                ShowAreaNames = true;
                            }
                        }
                    }
                }
                if (SmoothUpdate)
                {
                    UpdateMap(OfficeShape, GetMapSettings());
                }
            }
        }

        public bool ShowColorLegend
        {
            get => _showColorLegend;
            set
            {
                SetProperty(ref _showColorLegend, value);
                if (SmoothUpdate)
                {
                    UpdateMap(OfficeShape, GetMapSettings());
                }
            }
        }

        public bool IsMapWithAreaNames
        {
            get => _isMapWithAreaNames;
            set => SetProperty(ref _isMapWithAreaNames, value);
        }

        public bool IsMapWithCity
        {
            get => _isMapWithCity;
            set => SetProperty(ref _isMapWithCity, value);
        }

        public bool IsMapWithValues
        {
            get => _isMapWithValues;
            set => SetProperty(ref _isMapWithValues, value);
        }

        /// <summary>
        /// Derived, so it has no backing field; Initialize raises its change notification by hand
        /// after the three IsMapWith flags are set.
        /// </summary>
        public bool MapHasLabel => IsMapWithAreaNames || IsMapWithCity || IsMapWithValues;

        /// <summary>
        /// Bounds for the range list as seen by the view: removal is offered only above 2 entries,
        /// and adding only below 10, the same cap that AddRangeSettings checks.
        /// </summary>
        public bool CanRemoveRangeSettings => RangesSettings != null && RangesSettings.Count > 2;
        public bool CanAddMoreRangeSettings => RangesSettings != null && RangesSettings.Count < 10;

        #region Commands

        /// <summary>
        /// Each command is built on first access and cached in its field. Editing data is enabled
        /// only when the pane was constructed with isEditable.
        /// </summary>
        public ICommand EditMapDataCommand =>
            _editMapDataCommand ?? (_editMapDataCommand = RelayCommandFactory.CreateRelayCommand(() => EditMapData(OfficeShape, GetMapSettings()), () => IsEditable));

        public ICommand UpdateCommand => _updateCommand ?? (_updateCommand = RelayCommandFactory.CreateRelayCommand(UpdateMap));

        public ICommand NewColorCommand => _selectColorCommand ?? (_selectColorCommand = RelayCommandFactory.CreateRelayCommand(() =>
        {
            // A null result, for example when the picker is cancelled, leaves the colour
            // unchanged. A new colour goes through the property setter, so in smooth mode the map
            // redraws.
            PuColor newColor = _colorProvider.SelectColor();
            if (newColor != null)
            {
                NewHexaColor = newColor.ToString();
            }
        }));

        public ICommand NewColorCommand2 => _selectColor2Command ?? (_selectColor2Command = RelayCommandFactory.CreateRelayCommand(() =>
        {
            PuColor newColor = _colorProvider.SelectColor();
            if (newColor != null)
            {
                NewHexaColor2 = newColor.ToString();
            }
        }));

        /// <summary>
        /// Writes the current Title to the shape on demand, which is the way a title reaches the
        /// shape when SmoothUpdate is false.
        /// </summary>
        public ICommand SaveTitleCommand => _saveTitleCommand ?? (_saveTitleCommand = RelayCommandFactory.CreateRelayCommand(UpdateTitle));

        public ICommand AddRangeSettingsCommand => _addRangeSettingsCommand ?? (_addRangeSettingsCommand = RelayCommandFactory.CreateRelayCommand(AddRangeSettings));

        /// <summary>
        /// The command parameter is the range view model to drop; its RangeSettingsIndex selects
        /// the entry in the map group.
        /// </summary>
        public ICommand RemoveRangeSettingsCommand => _removeRangeSettingsCommand ??
                                                      (_removeRangeSettingsCommand = RelayCommandFactory.CreateRelayCommand<RangeSettingsViewModel>(RemoveRangeSettings));

        public ICommand EqualizeRangesCommand => _equalizeRangesCommand ?? (_equalizeRangesCommand = RelayCommandFactory.CreateRelayCommand(EqualizeRanges));

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Only plain fields are set here. The shape-dependent state waits for Initialize, and
        /// _showColorLegend is later overwritten from the shape.
        /// </summary>
        protected TaskPaneMapsViewModel(bool smoothUpdate,
                                        bool isEditable,
                                        bool showColorLegendInitialState,
                                        bool isRefreshButtonVisible,
                                        Model.Office.IOfficeColorProvider colorProvider,
                                        PuCommon.Model.Notifications.INotificationManager notificationManager)
        {
            SmoothUpdate = smoothUpdate;
            IsRefreshButtonVisible = isRefreshButtonVisible;
            IsEditable = isEditable;
            _showColorLegend = showColorLegendInitialState;
            _colorProvider = colorProvider;
            _notificationManager = notificationManager;
        }

        #endregion

        public abstract void Initialize();

        /// <summary>
        /// OfficeShape is assigned before the checks, so a null or wrongly named shape leaves it
        /// set as given while the remaining state keeps its defaults.
        /// </summary>
        protected void Initialize(IOfficeShape officeShape, string defaultHexaColor)
        {
            OfficeShape = officeShape;
            if (officeShape == null)
            {
                LogHelper.Warning("TaskPaneMapsVm has null officeShape");
                return;
            }

            // Only a shape named PU_Map is treated as a map; any other shape is logged and left
            // alone.
            if (officeShape.Name != "PU_Map")
            {
                LogHelper.Warning("TaskPaneMapsVm has officeShape is not a PU_Map, its name is " + officeShape.Name);
                return;
            }

            var mapsGroup = InitializeMapsGroup(officeShape);

            // The order matters: InitializeGradient loads the stored gradient colour first, so the
            // fallback branch below can replace it with defaultHexaColor when the shape has no
            // known colour mode.
            InitializeGradient(mapsGroup);
            InitializeRangesSettings(mapsGroup);

            // Exactly one mode flag is set here, and the other is cleared.
            if (mapsGroup.IsGradientColor)
            {
                // Backing fields are written directly throughout this method. Going through the
                // setters would call UpdateMap in smooth mode while the pane is still loading.
                _isGradientChecked = true;
                _isRangesChecked = false;
            }
            else if (mapsGroup.IsRangesColor)
            {
                _isRangesChecked = true;
                _isGradientChecked = false;
            }
            else
            {
                LogHelper.Warning("PuMap is not color gradiant nor ranges color, falling back to gradient");
                _isGradientChecked = true;
                _isRangesChecked = false;
                _newHexaColor = defaultHexaColor;
            }

            // A Show flag is read only when the map has that label kind. Otherwise the field keeps
            // its earlier value, false on a fresh instance.
            _title = PuMapHelper.GetTitle(OfficeShape);
            IsMapWithAreaNames = PuMapHelper.IsMapWithAreaNames(OfficeShape);
            if (IsMapWithAreaNames)
            {
                _showAreaNames = PuMapHelper.GetShowAreaNames(OfficeShape);
            }
            IsMapWithValues = PuMapHelper.IsMapWithValues(OfficeShape);
            if (IsMapWithValues)
            {
                _showValues = GetShowValues(OfficeShape);
            }
            IsMapWithCity = PuMapHelper.IsMapWithCity(OfficeShape);
            if (IsMapWithCity)
            {
                _showCities = PuMapHelper.GetShowCities(OfficeShape);
            }
            _showColorLegend = PuMapHelper.GetShowColorLegend(OfficeShape, mapsGroup);
            _newHexaColor2 = PuMapHelper.GetOutlineColor(OfficeShape);

            // With the fields set quietly, the bindings are refreshed by raising the change
            // notifications once here.
            RaisePropertyChangedMvvmLight(nameof(IsGradientChecked));
            RaisePropertyChangedMvvmLight(nameof(IsRangesChecked));
            RaisePropertyChangedMvvmLight(nameof(NewHexaColor));
            RaisePropertyChangedMvvmLight(nameof(NewHexaColor2));
            RaisePropertyChangedMvvmLight(nameof(Title));
            RaisePropertyChangedMvvmLight(nameof(ShowAreaNames));
            RaisePropertyChangedMvvmLight(nameof(ShowValues));
            RaisePropertyChangedMvvmLight(nameof(ShowCities));
            RaisePropertyChangedMvvmLight(nameof(ShowColorLegend));
            RaisePropertyChangedMvvmLight(nameof(MapHasLabel));
        }

        /// <summary>
        /// Loads only the gradient colour; Initialize then decides which mode is active.
        /// </summary>
        private void InitializeGradient(MapsGroup mapsGroup)
        {
            _newHexaColor = mapsGroup.GradientColor;
        }

        protected abstract void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings);

        protected abstract bool HasLegendShapes();
        protected abstract bool GetShowValues(IOfficeShape officeShape);

        private void InitializeRangesSettings(MapsGroup mapsGroup)
        {
            // Subscribes before GetRangesSettings is called, so the delegate passed on already
            // includes RangeSettingsViewModelChanged.
            OnRangeSettingsViewModelChanged += RangeSettingsViewModelChanged;
            var rangeSettings = GetRangesSettings(OfficeShape, mapsGroup, OnRangeSettingsViewModelChanged);
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rangeSettings);
            RaisePropertyChangedMvvmLight(nameof(CanAddMoreRangeSettings));
            RaisePropertyChangedMvvmLight(nameof(CanRemoveRangeSettings));
        }

        protected abstract List<RangeSettingsViewModel> GetRangesSettings(IOfficeShape officeShape,
                                                                          MapsGroup mapsGroup,
                                                                          EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged);

        /// <summary>
        /// Handles a change from one range view model. It re-reads the map group from the shape,
        /// replaces the entry at that view model's RangeSettingsIndex with a RangeSettings built
        /// from its colour, value, operator and comparison, and lets every view model refresh from
        /// the updated list. The result is then drawn with UpdateMap in smooth mode, or
        /// UpdateMapShape otherwise. The index must match the entry's position in the group's list.
        /// </summary>
        private void RangeSettingsViewModelChanged(object sender, RangeSettingsViewModel rangeSettingsVm)
        {
            MapsGroup mapsGroup = InitializeMapsGroup(OfficeShape);

            // A map group with no ranges is left unchanged.
            if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count <= 0)
            {
                return;
            }

            mapsGroup.RangesSettings[rangeSettingsVm.RangeSettingsIndex] =
                new RangeSettings(rangeSettingsVm.NewHexaColor, rangeSettingsVm.ComparisonValue, rangeSettingsVm.RangeOperator, rangeSettingsVm.RangeComparison);

            for (var index = 0; index < RangesSettings.Count; index++)
            {
                // Each view model gets the whole list and its own index, so it can react to a
                // neighbouring entry that changed.
                RangesSettings[index].UpdateWhenValueIs(mapsGroup.RangesSettings, index);
            }

            MapSettings mapSettings = GetMapSettings();

            if (SmoothUpdate)
            {
                UpdateMap(OfficeShape, mapSettings);
            }
            else
            {
                UpdateMapShape(OfficeShape, mapSettings, mapsGroup);
            }
        }

        protected abstract void UpdateMapShape(IOfficeShape officeShape, MapSettings mapSettings, MapsGroup mapsGroup);

        /// <summary>
        /// Captures the current pane state as one MapSettings, parsing both hex colours and copying
        /// the range view models into a new list. RangesSettings must already be filled by
        /// Initialize.
        /// </summary>
        protected MapSettings GetMapSettings()
        {
            return PuMapHelper.GetMapSettings(ShowAreaNames, ShowCities, ShowValues, ShowColorLegend, PuColor.CreateFromHtmlColor(NewHexaColor2), IsGradientChecked, IsRangesChecked, PuColor.CreateFromHtmlColor(NewHexaColor), RangesSettings.ToList());
        }

        private void UpdateTitle()
        {
            PuMapHelper.UpdateMapTitle(OfficeShape, Title);
        }

        /// <summary>
        /// A new range goes just before the last entry, so the last one stays last. For example,
        /// with 3 entries it is inserted at index 2; with 1 entry it is appended.
        /// </summary>
        private void CreateNewRangeSettingsInMapsGroup(MapsGroup mapsGroup)
        {
            RangeSettings newRangeSettings = CreateRangeSettings(OfficeShape, mapsGroup, false);

            if (mapsGroup.RangesSettings.Count > 1)
            {
                mapsGroup.RangesSettings.Insert(mapsGroup.RangesSettings.Count - 1, newRangeSettings);
            }
            else
            {
                mapsGroup.RangesSettings.Add(newRangeSettings);
            }
        }

        protected abstract MapsGroup InitializeMapsGroup(IOfficeShape officeShape);
        /// <summary>
        /// firstCreation is passed as false when ranges are added from the pane.
        /// </summary>
        protected abstract RangeSettings CreateRangeSettings(IOfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation);

        /// <summary>
        /// Adds a range to the stored map group, not to the view-model list. The view models are
        /// then rebuilt from the group, and the map is redrawn or patched according to
        /// SmoothUpdate.
        /// </summary>
        private void AddRangeSettings()
        {
            var mapsGroup = InitializeMapsGroup(OfficeShape);
            if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count <= 0)
            {
                return;
            }

            // The hard cap of 10 ranges, the same limit that CanAddMoreRangeSettings exposes to
            // the view.
            if (mapsGroup.RangesSettings.Count >= 10)
            {
                return;
            }

            CreateNewRangeSettingsInMapsGroup(mapsGroup);

            var rangeSettings = GetRangesSettings(OfficeShape, mapsGroup, OnRangeSettingsViewModelChanged);
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rangeSettings);

            MapSettings mapSettings = GetMapSettings();
            if (SmoothUpdate)
            {
                UpdateMap(OfficeShape, mapSettings);
            }
            else
            {
                UpdateMapShape(OfficeShape, mapSettings, mapsGroup);
            }
            RaisePropertyChangedMvvmLight(nameof(CanAddMoreRangeSettings));
            RaisePropertyChangedMvvmLight(nameof(CanRemoveRangeSettings));
        }

        /// <summary>
        /// Removes the group entry at the view model's index, then rebuilds and applies in the same
        /// way as AddRangeSettings. This guard stops only when fewer than 2 entries exist, so the
        /// list can drop to 1 here.
        /// </summary>
        private void RemoveRangeSettings(RangeSettingsViewModel rangeSettingsViewModel)
        {
            var mapsGroup = InitializeMapsGroup(OfficeShape);
            if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count < 2)
            {
                return;
            }

            mapsGroup.RangesSettings.RemoveAt(rangeSettingsViewModel.RangeSettingsIndex);

            var rangeSettings = GetRangesSettings(OfficeShape, mapsGroup, OnRangeSettingsViewModelChanged);
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rangeSettings);

            MapSettings mapSettings = GetMapSettings();
            if (SmoothUpdate)
            {
                UpdateMap(OfficeShape, mapSettings);
            }
            else
            {
                UpdateMapShape(OfficeShape, mapSettings, mapsGroup);
            }
            RaisePropertyChangedMvvmLight(nameof(CanAddMoreRangeSettings));
            RaisePropertyChangedMvvmLight(nameof(CanRemoveRangeSettings));
        }

        /// <summary>
        /// Spreads the comparison values evenly from the first entry's value down to zero: entry i
        /// gets v0 - v0*i/(n-1). For example, with 5 entries and v0 = 100 this gives 75, 50, 25 and
        /// 0. With one entry the loop body never runs, so there is no division by zero.
        /// </summary>
        private void EqualizeRanges()
        {
            var rangeSettingsVmList = RangesSettings.ToList();

            for (int i = 1; i < rangeSettingsVmList.Count; i++)
            {
                rangeSettingsVmList[i].ComparisonValue = rangeSettingsVmList[0].ComparisonValue - (rangeSettingsVmList[0].ComparisonValue * i) / (rangeSettingsVmList.Count - 1);
            }
            // The same view model objects are placed in a new collection, so bindings to
            // RangesSettings see a replacement. The map is not redrawn by this method itself.
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rangeSettingsVmList);
        }

        /// <summary>
        /// Target of the refresh button. It needs the map group to name its source range; without
        /// one it shows an informational notification and stops. Otherwise it writes the title and
        /// then redraws from the current settings. Any exception is logged and not rethrown.
        /// </summary>
        private void UpdateMap()
        {
            try
            {
                var mapsGroup = InitializeMapsGroup(OfficeShape);

                if (string.IsNullOrEmpty(mapsGroup.RangeName))
                {
                    _notificationManager.AddNotification(new ZaltaVan.Model.Notifications.Notification(
                            Translations.NOTIFICATION_TEXT_THIS_MAP_WAS_INSERTED_WITH_AN_OLDER_VERSION_OF_ZALTAVAN_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_INSERT_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH,
                            Translations.NOTIFICATION_TITLE_THIS_MAP_WAS_INSERTED_WITH_AN_OLDER_VERSION_OF_ZALTAVAN_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_INSERT_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH,
                            ZaltaVan.Model.Enums.NotificationType.Information),
                        true);
                    return;
                }

                UpdateTitle();
                MapSettings mapSettings = GetMapSettings();

                UpdateMap(OfficeShape, mapSettings);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Default does nothing; derived classes that allow data editing override it.
        /// </summary>
        protected virtual void EditMapData(IOfficeShape officeShape, MapSettings mapSettings)
        {
        }
    }
}
