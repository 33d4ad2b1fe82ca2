/*
 * Backs the task pane that edits a data map shape in Word. Initialize takes the first selected
 * shape and checks its name. It then reads the shape's maps group and fills the coloring, title,
 * label and range fields from it. Range rows are rebuilt from a freshly read maps group after each
 * add, remove or edit, and those paths redraw the shape through UpdateMapShapeCommon. SmoothUpdate
 * returns false, so the property setters only store values, and the full redraw happens through
 * UpdateCommand, which also saves the title. Every map call uses the shape chosen in Initialize,
 * so Initialize must run before any command or setter that reaches the map.
 */
namespace CalreNix.ViewModels.Library.Maps
{
    using System;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;
    using System.Windows.Media;

    using ZaltaVan.Model.Maps;
    using ZaltaVan.ViewModels.Interfaces.Colors;
    using ZaltaVan.ViewModels.Library.Maps;

    using CalreNix.Model;
    using CalreNix.Model.COM;
    using CalreNix.Model.Helpers;

    using PuCommon;
    using PuCommon.Model;
    using PuCommon.Model.Helpers;
    using PuCommon.Model.Logging;
    using PuCommon.Model.Notifications;
    using ZaltaVan.Model.Resources;
    using ZaltaVan.ViewModels.Common;

    using ZaltaVan.Views.Helpers;
    using ZaltaVan.Model.Library.Maps;

    public class TaskPaneDataMapsViewModel : MainViewModel, IButtonColorPalette, IButtonColorPalette2
    {
        /// <summary>
        /// Fixed at false, so every "if (SmoothUpdate)" branch in the setters is skipped and the
        /// range handlers take the UpdateMapShapeCommon path instead.
        /// </summary>
        public bool SmoothUpdate
        {
            get { return false; }
        }
        #region Public Instance Methods
        #region Fields
        private string _title;

        /// <summary>
        /// Gradient coloring is the default mode until Initialize reads the shape.
        /// </summary>
        private bool _isGradientChecked = true;

        /// <summary>
        /// Stays false unless Initialize finds a ranges-colored map or the user picks ranges.
        /// </summary>
        private bool _isRangesChecked;

        /// <summary>
        /// Holds the row view models; adding, removing and equalizing each swap in a new collection
        /// rather than editing this one.
        /// </summary>
        private ObservableCollection<RangeSettingsViewModel> _rangesSettings;

        /// <summary>
        /// Gradient color as hex text, turned into a PuColor by GetMapSettings.
        /// </summary>
        private string _newHexaColor;

        /// <summary>
        /// Outline color as hex text, read from the shape by GetOutlineColor in Initialize.
        /// </summary>
        private string _newHexaColor2;

        private bool _showAreaNames;

        private bool _showCities;

        private bool _showValues;

        private bool _showColorLegend;

        /// <summary>
        /// The IsMapWith flags record which label kinds the shape contains; the matching Show
        /// values are read from the shape only when these are true.
        /// </summary>
        private bool _isMapWithAreaNames;

        private bool _isMapWithCity;

        private bool _isMapWithValues;

        /// <summary>
        /// Command fields start null and are filled on first access of their properties.
        /// </summary>
        private CustomRelayCommand _editMapDataCommand;

        private CustomRelayCommand _updateCommand;

        private CustomRelayCommand _newColorCommand;

        private CustomRelayCommand _newColorCommand2;

        private CustomRelayCommand _saveTitleCommand;

        private CustomRelayCommand _addRangeSettingsCommand;

        private CustomRelayCommand<RangeSettingsViewModel> _removeRangeSettingsCommand;

        private CustomRelayCommand _equalizeRangesCommand;

        /// <summary>
        /// Its delegate, with RangeSettingsViewModelChanged attached, goes to GetRangesSettings
        /// each time the row list is rebuilt.
        /// </summary>
        public event EventHandler<RangeSettingsViewModel> OnRangeSettingsViewModelChanged;
        #endregion
        public TaskPaneDataMapsViewModel()
        {
        }

        #endregion

        #region Public Properties
        /// <summary>
        /// Each image property loads its resource on every get; nothing is cached here.
        /// </summary>
        public ImageSource EditMapDataImage => ResourcesManager.GetImageSource(@"Edit_map_data.png");

        public ImageSource GradientImage => ResourcesManager.GetImageSource(@"Gradient.png");

        public ImageSource RangesImage => ResourcesManager.GetImageSource(@"Ranges.png");

        public ImageSource EqualizeRangesImage => ResourcesManager.GetImageSource(@"equalize_ranges.png");

        #endregion

        public string Title
        {
            get => _title;
            set
            {
                // The title is only pushed to the shape when SmoothUpdate is on; otherwise
                // SaveTitleCommand or UpdateCommand writes it.
                SetProperty(() => Title, ref _title, value);
                if (SmoothUpdate)
                    PuDataMapHelper.UpdateMapTitle(_officeShape, value);
            }
        }

        public bool IsGradientChecked
        {
            get => _isGradientChecked;
            set
            {
                SetProperty(() => IsGradientChecked, ref _isGradientChecked, value);
                // In the designer there is no shape, so the setter stops after storing the value.
                if (IsInDesignMode)
                    return;
                
                if (SmoothUpdate)
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
            }
        }

        public bool IsRangesChecked
        {
            get => _isRangesChecked;
            set
            {
                SetProperty(() => IsRangesChecked, ref _isRangesChecked, value);
                if (IsInDesignMode)
                    return;
                if (SmoothUpdate)
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
            }
        }

        public ObservableCollection<RangeSettingsViewModel> RangesSettings
        {
            get => _rangesSettings;
            set
            {
                SetProperty(() => RangesSettings, ref _rangesSettings, value);
            }
        }

        public string NewHexaColor
        {
            get => _newHexaColor;
            set
            {
                // Stores the gradient color; a picked color reaches the map only on the next full
                // update.
                SetProperty(() => NewHexaColor, ref _newHexaColor, value);

                if (SmoothUpdate)
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
            }
        }

        public string NewHexaColor2
        {
            get => _newHexaColor2;
            set
            {
                SetProperty(() => NewHexaColor2, ref _newHexaColor2, value);
                if (SmoothUpdate)
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
            }
        }

        public bool ShowAreaNames
        {
            get => _showAreaNames;
            set
            {
                // Turning area names off also turns values off, but only when the value really
                // changed, values are shown and the map has legend shapes. ShowValues applies the
                // mirror rule, and since each setter reacts to one direction only, the two cannot
                // call each other in a loop.
                var hasToRedraw = SetProperty(() => ShowAreaNames, ref _showAreaNames, value);
                if (hasToRedraw)
                    if (!value)
                        if (ShowValues)
                            if (DataMapHelper.Instance.HasLegendShapes())
                                ShowValues = false;
                if (SmoothUpdate)
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
            }
        }

        public bool ShowCities
        {
            get => _showCities;
            set
            {
                SetProperty(() => ShowCities, ref _showCities, value);
                if (SmoothUpdate)
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
            }
        }

        public bool ShowValues
        {
            get => _showValues;
            set
            {
                // Mirror of ShowAreaNames: switching values on forces area names on when legend
                // shapes exist. The non-short-circuit & gives the same result as && here.
                var hasToRedraw = SetProperty(() => ShowValues, ref _showValues, value);
                if (hasToRedraw & value)
                    if (!ShowAreaNames)
                        if (DataMapHelper.Instance.HasLegendShapes())
                            ShowAreaNames = true;
                if (SmoothUpdate)
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
            }
        }

        public bool ShowColorLegend
        {
            get => _showColorLegend;
            set
            {
                SetProperty(() => ShowColorLegend, ref _showColorLegend, value);
                if (SmoothUpdate)
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
            }
        }

        public bool IsMapWithAreaNames
        {
            get => _isMapWithAreaNames;
            set { SetProperty(() => IsMapWithAreaNames, ref _isMapWithAreaNames, value); }
        }

        public bool IsMapWithCity
        {
            get => _isMapWithCity;
            set { SetProperty(() => IsMapWithCity, ref _isMapWithCity, value); }
        }

        public bool IsMapWithValues
        {
            get => _isMapWithValues;
            set { SetProperty(() => IsMapWithValues, ref _isMapWithValues, value); }
        }

        /// <summary>
        /// Computed from the three IsMapWith flags; it raises no change of its own, so Initialize
        /// announces it explicitly.
        /// </summary>
        public bool MapHasLabel => IsMapWithAreaNames || IsMapWithCity || IsMapWithValues;

        #region canBe

        /// <summary>
        /// Removal is allowed only with more than two rows; adding stops at ten, the same cap
        /// AddRangeSettings checks.
        /// </summary>
        public bool CanRemoveRangeSettings => RangesSettings != null && RangesSettings.Count > 2;

        public bool CanAddMoreRangeSettings => RangesSettings != null && RangesSettings.Count < 10;

        #endregion

        #region Commands

        /// <summary>
        /// Commands are created on first access and cached, so bindings always get the same
        /// instance.
        /// </summary>
        public ICommand EditMapDataCommand =>
            _editMapDataCommand ?? (_editMapDataCommand = new CustomRelayCommand(() => DataMapHelper.Instance.EditMapDatas(_officeShape, GetMapSettings())));

        public ICommand UpdateCommand => _updateCommand ?? (_updateCommand = new CustomRelayCommand(UpdateMap));

        public ICommand NewColorCommand
            => _newColorCommand ?? (_newColorCommand = new CustomRelayCommand(() =>
                                                                                  {
                                                                                      // Reads the color currently picked in Office; a null
                                                                                      // result leaves NewHexaColor unchanged.
                                                                                      var pc = ZaltaVan.Model.Office.OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);
                                                                                      if (pc != null)
                                                                                          NewHexaColor =
                                                                                              ColorHelper
                                                                                                  .GetHexadecimal(pc.Color);
                                                                                  }));

        /// <summary>
        /// Same as NewColorCommand but sets the outline color.
        /// </summary>
        public ICommand NewColorCommand2
            => _newColorCommand2 ?? (_newColorCommand2 = new CustomRelayCommand(() =>
                                                                                    {
                                                                                        var pc =
                                                                                            ZaltaVan.Model.Office.OfficeGlobals.Instance
                                                                                                .ColorHelper
                                                                                                .GetCurrentColor(true);
                                                                                        if (pc != null)
                                                                                            NewHexaColor2 =
                                                                                                ColorHelper
                                                                                                    .GetHexadecimal(
                                                                                                        pc.Color);
                                                                                    }));

        public ICommand SaveTitleCommand => _saveTitleCommand ?? (_saveTitleCommand = new CustomRelayCommand(UpdateTitle));

        public ICommand AddRangeSettingsCommand => _addRangeSettingsCommand ?? (_addRangeSettingsCommand = new CustomRelayCommand(AddRangeSettings));

        public ICommand RemoveRangeSettingsCommand =>
            _removeRangeSettingsCommand ?? (_removeRangeSettingsCommand = new CustomRelayCommand<RangeSettingsViewModel>(RemoveRangeSettings));

        public ICommand EqualizeRangesCommand => _equalizeRangesCommand ?? (_equalizeRangesCommand = new CustomRelayCommand(EqualizeRanges));

        #endregion

        internal void Initialize()
        {
            // No Word application exists in the designer, so nothing is loaded.
            if (IsInDesignMode)
                return;
            
            // Takes the shape range of the current Word selection; the method returns with a
            // warning when it is null.
            var selection = ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange;

            if (selection == null)
            {
                LogHelper.Warning("Could not edit the map, the selected shape is null.");
                return;
            }
            // Only the first shape of the selection is used, wrapped with NoUndo.
            foreach (Microsoft.Office.Interop.Word.Shape shape in selection)
            {
                _officeShape = new WordShape(shape, ZaltaVan.Model.Services.UndoService.NoUndo);
                break;
            }

            // A shape range with no shapes leaves _officeShape unset.
            if (_officeShape == null)
            {
                LogHelper.Warning("Could not edit the map, the selected shape is null.");
                return;
            }

            // Only a shape with this exact name is treated as a data map; any other selection
            // leaves the view model unloaded.
            if (_officeShape.Name != "POWER_USER_DATA_MAP")
            {
                LogHelper.Warning("Could not edit the map with the shape " + _officeShape.Name + ".");
                return;
            }

            var mapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);

            // The gradient color and range rows are loaded whatever the mode, so switching mode
            // later has data to show.
            InitializeGradient(mapsGroup);
            InitializeRangesSettings(mapsGroup);

            // Gradient wins if the group reports both modes; if neither, gradient is forced with a
            // fallback color. Backing fields are written directly so the setters' map updates and
            // the ShowAreaNames/ShowValues coupling do not fire while loading.
            if (mapsGroup.IsGrandientColor)
            {
                _isGradientChecked = true;
            }
            else if (mapsGroup.IsRangesColor)
            {
                _isGradientChecked = false;
                _isRangesChecked = true;
            }
            else
            {
                LogHelper.Warning("We were not able to determine if the user was using a Gradient or a Ranges map coloring. We will use the default settings.");
                _isGradientChecked = true;
                _newHexaColor = "#D9D9D9";
            }

            // Title and Show values also go to backing fields; the IsMapWith flags go through
            // their properties, which raise their own change events.
            _title = PuDataMapHelper.GetTitle(_officeShape);

            IsMapWithAreaNames = PuDataMapHelper.IsMapWithAreaNames(_officeShape);
            if (IsMapWithAreaNames)
                _showAreaNames = PuDataMapHelper.GetShowAreaNames(_officeShape);
            IsMapWithValues = PuDataMapHelper.IsMapWithValues(_officeShape);
            if (IsMapWithValues)
                _showValues = PuDataMapHelper.GetShowValues(_officeShape);
            IsMapWithCity = PuDataMapHelper.IsMapWithCity(_officeShape);
            if (IsMapWithCity)
                _showCities = PuDataMapHelper.GetShowCities(_officeShape);

            // Color legend and outline color are read for every map, whatever labels it has.
            _showColorLegend = PuDataMapHelper.GetShowColorLegend(_officeShape, mapsGroup);
            _newHexaColor2 = PuDataMapHelper.GetOutlineColor(_officeShape);

            // These notifications announce every value set through a backing field above, plus the
            // computed MapHasLabel.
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

        private void InitializeRangesSettings(MapsGroup mapsGroup)
        {
            // Subscribing first matters: the event's current delegate is what gets passed, so
            // attaching the handler later would hand over a delegate without it.
            OnRangeSettingsViewModelChanged += RangeSettingsViewModelChanged;

            var rangeSettings = DataMapHelper.Instance.GetRangesSettings(_officeShape, mapsGroup, OnRangeSettingsViewModelChanged, IsInDesignMode);
            // The row collection is replaced rather than edited, so the RangesSettings setter
            // raises one change for the whole list.
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rangeSettings);

            RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
        }

        #region Range commands

        /// <summary>
        /// Runs when a row reports an edit. The maps group is read from the shape again, and the
        /// edited row's four fields are copied into the entry at its RangeSettingsIndex, which must
        /// lie within that stored list.
        /// </summary>
        private void RangeSettingsViewModelChanged(object sender, RangeSettingsViewModel rsvm)
        {
            var currentMapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);
            
            // No stored ranges means there is nothing to update.
            if (currentMapsGroup.RangesSettings == null)
                return;
            if (currentMapsGroup.RangesSettings.Count <= 0)
                return;
            
            currentMapsGroup.RangesSettings[rsvm.RangeSettingsIndex].ComparisonValue = rsvm.ComparisonValue;
            currentMapsGroup.RangesSettings[rsvm.RangeSettingsIndex].RangeOperator = rsvm.RangeOperator;
            currentMapsGroup.RangesSettings[rsvm.RangeSettingsIndex].RangeColorHexa = rsvm.NewHexaColor;
            currentMapsGroup.RangesSettings[rsvm.RangeSettingsIndex].RangeComparison = rsvm.RangeComparison;

            // Every row, not only the edited one, gets the updated stored list and its own
            // position.
            for (var i = 0; i < RangesSettings.Count; i++)
            {
                var vm = RangesSettings[i];
                vm.UpdateWhenValueIs(currentMapsGroup.RangesSettings, i);
            }

            var mapSettings = GetMapSettings();

            // With SmoothUpdate false, the shape is redrawn through UpdateMapShapeCommon with this
            // group.
            if (SmoothUpdate)
                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            else
                PuDataMapHelper.UpdateMapShapeCommon(_officeShape, mapSettings, currentMapsGroup);
        }

        /// <summary>
        /// Adds a row after the same checks as the other range handlers, plus a cap of ten that
        /// matches CanAddMoreRangeSettings. The new entry is appended to the group read from the
        /// shape, and the rows are rebuilt from that group.
        /// </summary>
        private void AddRangeSettings()
        {
            var currentMapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);
            
            if (currentMapsGroup.RangesSettings == null)
                return;

            if (currentMapsGroup.RangesSettings.Count <= 0)
                return;

            if (currentMapsGroup.RangesSettings.Count >= 10)
                return;
            
            var newRangeSettings = DataMapHelper.Instance.CreateRangeSettings(_officeShape, currentMapsGroup, false, IsInDesignMode);

            currentMapsGroup.RangesSettings.Add(newRangeSettings);

            var rangeSettings = DataMapHelper.Instance.GetRangesSettings(_officeShape, currentMapsGroup, OnRangeSettingsViewModelChanged, false);

            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rangeSettings);

            var mapSettings = GetMapSettings();

            if (SmoothUpdate)
                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            else
                PuDataMapHelper.UpdateMapShapeCommon(_officeShape, mapSettings, currentMapsGroup);

            // Re-evaluates whether adding stays enabled.
            RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
        }

        /// <summary>
        /// Deletes the entry at the row's RangeSettingsIndex from the group read from the shape; a
        /// group with fewer than two entries is left alone. For example, with three stored ranges
        /// and index 1, entries 0 and 2 remain and the rebuilt rows follow them.
        /// </summary>
        private void RemoveRangeSettings(RangeSettingsViewModel rangeSettingsViewModel)
        {
            var currentMapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);
            if (currentMapsGroup.RangesSettings == null)
                return;

            if (currentMapsGroup.RangesSettings.Count < 2)
                return;

            currentMapsGroup.RangesSettings.RemoveAt(rangeSettingsViewModel.RangeSettingsIndex);

            var rangeSettings = DataMapHelper.Instance.GetRangesSettings(_officeShape, currentMapsGroup, OnRangeSettingsViewModelChanged, false);

            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rangeSettings);

            var mapSettings = GetMapSettings();

            if (SmoothUpdate)
                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            else
                PuDataMapHelper.UpdateMapShapeCommon(_officeShape, mapSettings, currentMapsGroup);

            RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
        }

        /// <summary>
        /// Spreads the values linearly from the first row's value down to zero: row i gets v0 -
        /// v0*i/(n-1). With a first value of 100 and five rows this gives 100, 75, 50, 25, 0. The
        /// map is not redrawn here, and the collection is replaced so the bindings refresh.
        /// </summary>
        private void EqualizeRanges()
        {
            var rsList = RangesSettings.ToList();
            // A single row is left as it is, since the divisor would be zero.
            if (rsList.Count < 2)
                return;
            for (var i = 0; i < rsList.Count; i++)
            {
                var rs = rsList[i];
                rs.ComparisonValue = rsList[0].ComparisonValue - (rsList[0].ComparisonValue * i) / (rsList.Count - 1);
            }

            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rsList);
        }
        #endregion

        #region UpdateMap

        /// <summary>
        /// Full redraw: re-reads the group, saves the title, then rebuilds the map from the current
        /// settings; any exception is logged and not rethrown.
        /// </summary>
        private void UpdateMap()
        {
            try
            {
                var currentMapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);
                // A group with no RangeName cannot be refreshed, so the user is told and nothing
                // changes.
                if (currentMapsGroup.RangeName == null)
                {
                    NotificationManager.AddNotification(new Notification("This map was inserted with an older version of Power-user and cannot be dynamically refreshed. Re-insert it with your current version to enable the Refresh.", "Cannot refresh this map"));
                    return;
                }

                UpdateTitle();

                var mapSettings = GetMapSettings();

                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Collects the pane's current state for a map update; RangesSettings must already be set,
        /// which InitializeRangesSettings does.
        /// </summary>
        private MapSettings GetMapSettings()
        {
            return PuDataMapHelper.GetMapSettings(ShowAreaNames, ShowCities, ShowValues, ShowColorLegend, new PuColor(NewHexaColor2), IsGradientChecked, IsRangesChecked,
                                                                new PuColor(NewHexaColor), RangesSettings.ToList());
        }

        /// <summary>
        /// Writes Title to the shape; used by SaveTitleCommand and before each full refresh.
        /// </summary>
        private void UpdateTitle()
        {
            PuDataMapHelper.UpdateMapTitle(_officeShape, Title);
        }
        #endregion
    }
}
