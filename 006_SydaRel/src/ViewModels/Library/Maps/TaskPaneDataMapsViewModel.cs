/*
 * Backs a task pane that edits a data map shape in Office: display toggles, a title, gradient or
 * range coloring with up to ten ranges, and commands to refresh or edit the map data. Each setter
 * stores its value through SetProperty. When the shared SmoothUpdate flag is on, it then builds a
 * MapSettings snapshot with GetMapSettings and passes it to DataMapHelper.Instance.UpdateMap for
 * the shape in _officeShape. Range edits flow through the OnRangeSettingsViewModelChanged event
 * into a handler that copies them into the MapsGroup reloaded from the shape and redraws.
 * RangesSettings must be set before any path reaches GetMapSettings.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using OfficeGlobals = ZaltaVan.Model.Office.OfficeGlobals;
using GalaSoft.MvvmLight;
using ZaltaVan.Model;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Interfaces.Colors;
using ZaltaVan.ViewModels.Library.Maps;
using SydaRel.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Library.Maps;

namespace SydaRel.ViewModels.Library.Maps
{
    public class TaskPaneDataMapsViewModel : MainViewModel, IButtonColorPalette, IButtonColorPalette2
    {
        /// <summary>
        /// Read from PuDataMapHelper on every access. When it is false, setters only change
        /// view-model state, and the map changes only through UpdateCommand, SaveTitleCommand,
        /// EditMapDataCommand or the range handlers.
        /// </summary>
        public bool SmoothUpdate => PuDataMapHelper.SmoothUpdate;

        /// <summary>
        /// Shape that every helper call reads from and writes to; the map group is reloaded from it
        /// on each range operation rather than kept here.
        /// </summary>
        private OfficeShape _officeShape;

        /// <summary>
        /// Starts true, so a new instance reports gradient coloring; the backing field is set
        /// directly, so no map update runs for this default.
        /// </summary>
        private bool _isGradientChecked = true;
        private string _title;
        private bool _isRangesChecked;
        private ObservableCollection<RangeSettingsViewModel> _rangesSettings;
        /// <summary>
        /// Passed into GetRangesSettings as a delegate value, so the handler has to be subscribed
        /// before that call for the delegate handed over to include it.
        /// </summary>
        public event EventHandler<RangeSettingsViewModel> OnRangeSettingsViewModelChanged;

        private string _newHexaColor;
        private string _newHexaColor2;
        private bool _showAreaNames;
        private bool _showCities;
        private bool _showValues;
        private bool _showColorLegend;
        private bool _isMapWithAreaNames;
        private bool _isMapWithCity;
        private bool _isMapWithValues;

        /// <summary>
        /// Expression-bodied, so each read asks ResourcesManager for the image again.
        /// </summary>
        public ImageSource EditMapDataImage => ResourcesManager.GetImageSource("Edit_map_data.png");
        public ImageSource GradientImage => ResourcesManager.GetImageSource("Gradient.png");
        public ImageSource RangesImage => ResourcesManager.GetImageSource("Ranges.png");
        public ImageSource EqualizeRangesImage => ResourcesManager.GetImageSource("equalize_ranges.png");

        #region Public properties

        public string Title
        {
            get => _title;
            set
            {
                // Only the title is pushed to the shape here, not the full map settings.
                SetProperty(() => Title, ref _title, value);

                if (SmoothUpdate)
                {
                    PuDataMapHelper.UpdateMapTitle(_officeShape, value);
                }
            }
        }

        public bool IsGradientChecked
        {
            get => _isGradientChecked;
            set
            {
                SetProperty(() => IsGradientChecked, ref _isGradientChecked, value);
                // Stops map calls while the designer builds the view model, which is what happens
                // when the design-time subclass sets these two flags.
                if (IsInDesignMode) return;
                if (SmoothUpdate)
                {
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        public bool IsRangesChecked
        {
            get => _isRangesChecked;
            set
            {
                SetProperty(() => IsRangesChecked, ref _isRangesChecked, value);
                if (IsInDesignMode) return;
                if (SmoothUpdate)
                {
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        public ObservableCollection<RangeSettingsViewModel> RangesSettings
        {
            get => _rangesSettings;
            set => SetProperty(() => RangesSettings, ref _rangesSettings, value);
        }

        public string NewHexaColor
        {
            get => _newHexaColor;
            set
            {
                SetProperty(() => NewHexaColor, ref _newHexaColor, value);
                if (SmoothUpdate)
                {
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        public string NewHexaColor2
        {
            get => _newHexaColor2;
            set
            {
                SetProperty(() => NewHexaColor2, ref _newHexaColor2, value);
                if (SmoothUpdate)
                {
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        public bool ShowAreaNames
        {
            get => _showAreaNames;
            set
            {
                // Only when the value actually changes: hiding area names while values are shown
                // and legend shapes exist also hides values. The nested ShowValues setter runs its
                // own map update first, then this one updates again; it does not loop back, since
                // it receives false.
                if (SetProperty(() => ShowAreaNames, ref _showAreaNames, value)
                    && value == false && ShowValues && DataMapHelper.Instance.HasLegendShapes())
                    ShowValues = false;
                if (SmoothUpdate)
                {
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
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
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        public bool ShowValues
        {
            get => _showValues;
            set
            {
                // Mirror of the ShowAreaNames rule: showing values while area names are hidden and
                // legend shapes exist forces area names on. The nested setter receives true, so it
                // leaves ShowValues alone.
                if (SetProperty(() => ShowValues, ref _showValues, value) && value && ShowAreaNames == false && DataMapHelper.Instance.HasLegendShapes())
                    ShowAreaNames = true;
                if (SmoothUpdate)
                {
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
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
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
                }
            }
        }

        /// <summary>
        /// This flag and the two that follow record which labels the map holds; their setters never
        /// trigger a map update, and MapHasLabel is true if any of them is set.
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

        public bool MapHasLabel => IsMapWithAreaNames || IsMapWithCity || IsMapWithValues;

        /// <summary>
        /// Removal is offered only with three or more entries. CanAddMoreRangeSettings matches the
        /// cap of ten in AddRangeSettings and reads Count without a null check.
        /// </summary>
        public bool CanRemoveRangeSettings => RangesSettings != null && RangesSettings.Count > 2;
        public bool CanAddMoreRangeSettings => RangesSettings.Count < 10;

        #endregion

        #region Relay Commands

        private CustomRelayCommand _editMapDataCommand;
        /// <summary>
        /// Each command is created on first read and cached in its field, so bindings keep getting
        /// the same instance.
        /// </summary>
        public ICommand EditMapDataCommand => _editMapDataCommand ?? (_editMapDataCommand = new CustomRelayCommand(() =>
        {
            DataMapHelper.Instance.EditMapDatas(_officeShape, GetMapSettings());
        }));

        private CustomRelayCommand _updateCommand;
        public ICommand UpdateCommand => _updateCommand ?? (_updateCommand = new CustomRelayCommand(UpdateMap));

        private CustomRelayCommand _newColorCommand;
        public ICommand NewColorCommand => _newColorCommand ?? (_newColorCommand = new CustomRelayCommand(() =>
        {
            // When the color helper returns null the current color is kept; otherwise the hex
            // string goes through the property setter, so SmoothUpdate can redraw.
            var colorResult = OfficeGlobals.Instance.ColorHelper.GetCurrentColor();
            if(colorResult != null)
            {
                NewHexaColor = ColorHelper.GetHexadecimal(colorResult.Color);
            }
        }));

        private CustomRelayCommand _newColorCommand2;
        public ICommand NewColorCommand2 => _newColorCommand2 ?? (_newColorCommand2 = new CustomRelayCommand(() =>
        {
            var colorResult = OfficeGlobals.Instance.ColorHelper.GetCurrentColor();
            if (colorResult != null)
            {
                NewHexaColor2 = ColorHelper.GetHexadecimal(colorResult.Color);
            }
        }));

        private CustomRelayCommand _saveTitleCommand;
        /// <summary>
        /// Writes the title whatever SmoothUpdate is.
        /// </summary>
        public ICommand SaveTitleCommand => _saveTitleCommand ?? (_saveTitleCommand = new CustomRelayCommand(UpdateTitle));

        private CustomRelayCommand _addRangeSettingsCommand;
        public ICommand AddRangeSettingsCommand => _addRangeSettingsCommand ?? (_addRangeSettingsCommand = new CustomRelayCommand(AddRangeSettings));

        private CustomRelayCommand<RangeSettingsViewModel> _removeRangeSettingsCommand;
        public ICommand RemoveRangeSettingsCommand => _removeRangeSettingsCommand ?? (_removeRangeSettingsCommand = new CustomRelayCommand<RangeSettingsViewModel>(RemoveRangeSettings));

        private CustomRelayCommand _equalizeRangesCommand;
        public ICommand EqualizeRangesCommand => _equalizeRangesCommand ?? (_equalizeRangesCommand = new CustomRelayCommand(EqualizeRanges));
        #endregion

        #region Initialize
        private void InitializeGradient(MapsGroup mapsGroup)
        {
            // Writes the backing field, so neither a change notification nor a map update happens.
            _newHexaColor = mapsGroup.GradientColor;
        }

        private void InitializeRangesSettings(MapsGroup mapsGroup)
        {
            // Subscribed before GetRangesSettings receives the delegate. Each call adds another
            // subscription, so the handler then runs once per call made.
            OnRangeSettingsViewModelChanged += RangeSettingsViewModelChanged;

            var rsvms = DataMapHelper.Instance.GetRangesSettings(_officeShape, mapsGroup, OnRangeSettingsViewModelChanged, IsInDesignMode);
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rsvms);
            // CanAddMoreRangeSettings is computed from RangesSettings, so it is announced by hand
            // after the collection is replaced.
            RaisePropertyChanged("CanAddMoreRangeSettings");
        }

        #endregion

        #region Callback methods

        private void RangeSettingsViewModelChanged(object sender, RangeSettingsViewModel rsvm)
        {
            // Reloads the group from the shape, copies the edited view model's four values into
            // the entry at its RangeSettingsIndex, then lets every view model refresh from the
            // updated list.
            var mapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);
            // No stored ranges means nothing to edit, so the map is left alone.
            if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count <= 0) return;

            mapsGroup.RangesSettings[rsvm.RangeSettingsIndex].ComparisonValue = rsvm.ComparisonValue;
            mapsGroup.RangesSettings[rsvm.RangeSettingsIndex].RangeOperator = rsvm.RangeOperator;
            mapsGroup.RangesSettings[rsvm.RangeSettingsIndex].RangeColorHexa = rsvm.NewHexaColor;
            mapsGroup.RangesSettings[rsvm.RangeSettingsIndex].RangeComparison = rsvm.RangeComparison;

            // Runs after the copy so every view model sees the edited values; the position in
            // RangesSettings is passed as the index into the group's list.
            for (var index = 0; index < RangesSettings.Count; index++)
            {
                var rangeSettingsViewModel = RangesSettings[index];
                rangeSettingsViewModel.UpdateWhenValueIs(mapsGroup.RangesSettings, index);
            }

            var mapSettings = GetMapSettings();
            // Without smooth updates the shape is redrawn through UpdateMapShapeCommon with the
            // reloaded group; AddRangeSettings and RemoveRangeSettings branch the same way.
            if (SmoothUpdate)
            {
                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            }
            else
            {
                PuDataMapHelper.UpdateMapShapeCommon(_officeShape, mapSettings, mapsGroup);
            }
        }

        private void AddRangeSettings()
        {
            var mapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);
            // Adding needs at least one stored range; at ten the method returns without change,
            // matching CanAddMoreRangeSettings.
            if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count <= 0) return;
            if (mapsGroup.RangesSettings.Count >= 10) return;

            // The new range is built from the shape and group, then appended at the end of the
            // stored list.
            var rangeSettings = DataMapHelper.Instance.CreateRangeSettings(_officeShape, mapsGroup, false, IsInDesignMode);
            mapsGroup.RangesSettings.Add(rangeSettings);

            // The view models are rebuilt from the group with design mode false, so the new entry
            // gets its own view model and the old collection is replaced.
            var rsvms = DataMapHelper.Instance.GetRangesSettings(_officeShape, mapsGroup, OnRangeSettingsViewModelChanged, false);
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rsvms);

            var mapSettings = GetMapSettings();
            if (SmoothUpdate)
            {
                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            }
            else
            {
                PuDataMapHelper.UpdateMapShapeCommon(_officeShape, mapSettings, mapsGroup);
            }

            // Announced after the add because the count may now have reached ten.
            RaisePropertyChanged("CanAddMoreRangeSettings");
        }

        private void RemoveRangeSettings(RangeSettingsViewModel rangeSettingsViewModel)
        {
            var mapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);

            // At least two stored ranges are required, so one always remains; the entry removed is
            // the one at the view model's RangeSettingsIndex, which must be within the list.
            if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count < 2) return;
            mapsGroup.RangesSettings.RemoveAt(rangeSettingsViewModel.RangeSettingsIndex);

            // Rebuilt from the group so the remaining view models follow the group's new order.
            var rangeSettings = DataMapHelper.Instance.GetRangesSettings(_officeShape, mapsGroup, OnRangeSettingsViewModelChanged, false);
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rangeSettings);

            var mapSettings = GetMapSettings();
            if (SmoothUpdate)
            {
                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            }
            else
            {
                PuDataMapHelper.UpdateMapShapeCommon(_officeShape, mapSettings, mapsGroup);
            }

            RaisePropertyChanged("CanAddMoreRangeSettings");
        }

        private void EqualizeRanges()
        {
            // Spaces the values evenly from the first entry's value down to zero. With four
            // entries and a first value of 90: 90 - 90*0/3 = 90, 90 - 90*1/3 = 60, 90 - 90*2/3 =
            // 30, 90 - 90*3/3 = 0.
            var rsvmList = RangesSettings.ToList();
            // With fewer than two entries Count - 1 would be zero, so nothing is changed.
            if (rsvmList.Count < 2)
                return;

            for (var index = 0; index < rsvmList.Count; index++)
            {
                var rsvm = rsvmList[index];
                // Index 0 is given its own value, so later iterations still read the original
                // first value.
                rsvm.ComparisonValue = rsvmList[0].ComparisonValue - (rsvmList[0].ComparisonValue * index / (rsvmList.Count - 1));
            }

            // A new collection is assigned so bindings see RangesSettings change; nothing in this
            // method writes to the shape or the map group.
            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rsvmList);
        }

        private void UpdateMap()
        {
            // Explicit refresh: unlike the setters, it ignores SmoothUpdate.
            try
            {
                var mapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);
                // A group without a RangeName cannot be refreshed, so a warning notification is
                // shown and the map is left as it is.
                if (mapsGroup.RangeName == null)
                {
                    var notification = new Notification(
                        "This map was inserted with an older version of Power-user and cannot be dynamically refreshed. " +
                        "Re-insert it with your current version to enable the Refresh.",
                        "Cannot refresh this map",
                        NotificationType.Warning,
                        7
                    );
                    NotificationManager.AddNotification(notification);
                    return;
                }
                // The title is written first, then the full map settings.
                UpdateTitle();

                var mapSettings = GetMapSettings();
                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            }
            catch (Exception exception)
            {
                // Any failure inside the try block is logged and not rethrown, so the command
                // returns normally.
                LogHelper.Error(exception);
            }
        }

        #endregion


        private MapSettings GetMapSettings()
        {
            // Snapshots the current toggles, both colors and a list copy of RangesSettings.
            // NewHexaColor2 comes before the two mode flags and NewHexaColor after them, in this
            // helper's parameter order. RangesSettings must be non-null, because ToList is called
            // on it.
            return PuDataMapHelper.GetMapSettings(ShowAreaNames, ShowCities, ShowValues, ShowColorLegend, new PuColor(NewHexaColor2),
                IsGradientChecked, IsRangesChecked, new PuColor(NewHexaColor), RangesSettings.ToList());
        }

        private void UpdateTitle()
        {
            // Writes the current Title even when the setter already pushed it under SmoothUpdate.
            PuDataMapHelper.UpdateMapTitle(_officeShape, Title);
        }
    }
}
