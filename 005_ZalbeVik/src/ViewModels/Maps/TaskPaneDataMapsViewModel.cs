/*
 * Drives a task pane that edits a data map shape already inserted in Excel. It loads the map's
 * settings into bindable properties and writes edits back onto the shape. Initialize must run
 * first: it takes the first shape of the selection, checks its name, loads a MapsGroup through
 * PuDataMapHelper, and fills the backing fields and the RangesSettings collection. Setters and
 * commands then build a MapSettings from the current properties with GetMapSettings and pass it to
 * DataMapHelper. Edits to a single range travel from its RangeSettingsViewModel through
 * OnRangeSettingsViewModelChanged into RangeSettingsViewModelChanged, while adding or removing a
 * range rebuilds the whole list from the reloaded model.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Interfaces.Colors;
using ZaltaVan.ViewModels.Library.Maps;
using ZalbeVik.Model;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.Views.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Library.Maps;

namespace ZalbeVik.ViewModels.Maps
{
    /// <summary>
    /// ViewModel of the data maps task pane.
    /// </summary>
    public class TaskPaneDataMapsViewModel : MainViewModel, IButtonColorPalette, IButtonColorPalette2
    {
        #region Fields

        private string _title;
        private bool _isRangesChecked;
        /// <summary>
        /// Starts true, so gradient coloring is the default until Initialize reads the map's actual
        /// style.
        /// </summary>
        private bool _isGradientChecked = true;
        private ObservableCollection<RangeSettingsViewModel> _rangesSettings;
        private string _newHexaColor;
        private string _newHexaColor2;
        private bool _showAreaNames;
        private bool _showCities;
        private bool _showValues;
        /// <summary>
        /// Starts true, so the legend is shown by default until Initialize reads the setting from
        /// the shape.
        /// </summary>
        private bool _showColorLegend = true;
        private bool _isMapWithAreaNames;
        private bool _isMapWithCity;
        private bool _isMapWithValues;
        private CustomRelayCommand _updateCommand;
        private CustomRelayCommand _newColorCommand;
        private CustomRelayCommand _newColorCommand2;
        private CustomRelayCommand _saveTitleCommand;
        private CustomRelayCommand _addRangeSettingsCommand;
        private CustomRelayCommand<RangeSettingsViewModel> _removeRangeSettingsCommand;
        private CustomRelayCommand _equalizeRangesCommand;

        #endregion

        #region Properties & Indexers

        /// <summary>
        /// When true, most setters redraw the map as soon as a value changes. When false, changes
        /// to the display options wait for UpdateCommand, and range edits go through UpdateMapShape
        /// instead.
        /// </summary>
        public bool SmoothUpdate => PuDataMapHelper.SmoothUpdate;

        /// <summary>
        /// ImageSource for the Gradient icon.
        /// </summary>
        public System.Windows.Media.ImageSource GradientImage => ResourcesManager.GetImageSource("Gradient.png");

        /// <summary>
        /// ImageSource for the Ranges icon.
        /// </summary>
        public System.Windows.Media.ImageSource RangesImage => ResourcesManager.GetImageSource("Ranges.png");
        
        public System.Windows.Media.ImageSource EqualizeRangesImage => ResourcesManager.GetImageSource("equalize_ranges.png");

        /// <summary>
        /// The ShapeGroup name.
        /// </summary>
        public string Title
        {
            get => _title;
            set
            {
                // Renaming the shape here happens only in smooth mode. Otherwise the new title
                // reaches the shape only through SaveTitleCommand or UpdateMap, both of which call
                // UpdateTitle.
                SetProperty(() => Title, ref _title, value);
                if (SmoothUpdate)
                    PuDataMapHelper.UpdateMapTitle(_officeShape, value);
            }
        }

        /// <summary>
        /// Determines if the GradientColoringStyle is checked.
        /// </summary>
        public bool IsGradientChecked
        {
            get => _isGradientChecked;
            set
            {
                SetProperty(() => IsGradientChecked, ref _isGradientChecked, value);
                // The design-time subclass sets this property in its constructor, when there is no
                // shape to update, so the map update is skipped in design mode.
                if (IsInDesignMode)
                    return;
                if (SmoothUpdate)
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
            }
        }

        /// <summary>
        /// Determines if the RangesColoringStyle is checked.
        /// </summary>
        public bool IsRangesChecked
        {
            get => _isRangesChecked;
            set
            {
                SetProperty(() => IsRangesChecked, ref _isRangesChecked, value);
                // As with IsGradientChecked, the design-time constructor sets this property, so
                // map work is skipped in design mode.
                if (IsInDesignMode)
                    return;
                if (SmoothUpdate)
                    DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
            }
        }

        /// <summary>
        /// List of RangeSettingsViewModel.
        /// </summary>
        public ObservableCollection<RangeSettingsViewModel> RangesSettings
        {
	        get => _rangesSettings;
	        set => SetProperty(() => RangesSettings, ref _rangesSettings, value);
        }

        /// <summary>
        /// Hexadecimal color of the gradient.
        /// </summary>
        public string NewHexaColor
        {
            get => _newHexaColor;
            set
            {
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

        /// <summary>
        /// Determines if the area names should be shown.
        /// </summary>
        public bool ShowAreaNames
        {
	        get => _showAreaNames;
	        set
	        {
		        // Hiding area names while values are shown and legend shapes exist also hides the
		        // values. The nested ShowValues assignment passes false, so its own coupling
		        // branch does not run and the two setters do not loop. The redraw below runs even
		        // when SetProperty returns false.
		        if (SetProperty(() => ShowAreaNames, ref _showAreaNames, value))
			        if (value == false && ShowValues && DataMapHelper.Instance.HasLegendShapes()) ShowValues = false;
		        if (SmoothUpdate)
			        DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());

	        }
        }

        /// <summary>
        /// Determines if cities should be shown.
        /// </summary>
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

        /// <summary>
        /// Determines if values should be shown.
        /// </summary>
        public bool ShowValues
        {
	        get => _showValues;
	        set
	        {
		        // This is the mirror of the ShowAreaNames rule. Turning values on while names are
		        // hidden and legend shapes exist turns names on too. That nested assignment passes
		        // true, so it does not turn values back off.
		        if (SetProperty(() => ShowValues, ref _showValues, value) && value)
			        if (value && !ShowAreaNames && DataMapHelper.Instance.HasLegendShapes()) 
				        ShowAreaNames = true;
		        if (SmoothUpdate)
			        DataMapHelper.Instance.UpdateMap(_officeShape, GetMapSettings());
	        }
        }
        
        /// <summary>
        /// Determines if color legend should be shown.
        /// </summary>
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

        /// <summary>
        /// Determines if the map has area names.
        /// </summary>
        public bool IsMapWithAreaNames
        {
            get => _isMapWithAreaNames;
            set => SetProperty(() => IsMapWithAreaNames, ref _isMapWithAreaNames, value);
        }

        /// <summary>
        /// Determines if the map has cities.
        /// </summary>
        public bool IsMapWithCity
        {
            get => _isMapWithCity;
            set => SetProperty(() => IsMapWithCity, ref _isMapWithCity, value);
        }

        /// <summary>
        /// Determines if the map has values.
        /// </summary>
        public bool IsMapWithValues
        {
            get => _isMapWithValues;
            set => SetProperty(() => IsMapWithValues, ref _isMapWithValues, value);
        }

        /// <summary>
        /// Determines if the map has any label.
        /// </summary>
        public bool MapHasLabel => IsMapWithAreaNames || IsMapWithCity || IsMapWithValues;

        /// <summary>
        /// Determines if we can remove a range.
        /// </summary>
        public bool CanRemoveRangeSettings => RangesSettings != null && RangesSettings.Count > 2;
        /// <summary>
        /// Determines if we can add a range.
        /// </summary>
        public bool CanAddMoreRangeSettings => RangesSettings.Count < 10;

        /// <summary>
        /// GetRangesSettings hands this delegate to each range view model it creates.
        /// RangeSettingsViewModelChanged is subscribed to it in InitializeRangesSettings.
        /// </summary>
        public event EventHandler<RangeSettingsViewModel> OnRangeSettingsViewModelChanged;

        #endregion

        #region Commands

        /// <summary>
        /// Manually update the map.
        /// </summary>
        public ICommand UpdateCommand => _updateCommand
            ?? (_updateCommand = new CustomRelayCommand(UpdateMap));

        /// <summary>
        /// Pick a new color for the gradient. 
        /// </summary>
        public ICommand NewColorCommand => _newColorCommand
            ?? (_newColorCommand = new CustomRelayCommand(() =>
            {
                // GetCurrentColor(true) can return null, for example when no color was picked, and
                // in that case the current gradient color is kept.
                var puColor = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);

                if (puColor == null)
                    return;

                NewHexaColor = ColorHelper.GetHexadecimal(puColor.Color);
            }));

        /// <summary>
        /// Pick a new color for the outline. 
        /// </summary>
        public ICommand NewColorCommand2 => _newColorCommand2
	        ?? (_newColorCommand2 = new CustomRelayCommand(() =>
	        {
		        // This mirrors NewColorCommand, but it writes the outline color that
		        // GetMapSettings passes as the second color.
		        var puColor = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);

				if (puColor == null)
					return;
		        
		        NewHexaColor2 = ColorHelper.GetHexadecimal(puColor.Color);
	        }));

        /// <summary>
        /// Updates the ShapeGroup name and all sub names.
        /// </summary>
        public ICommand SaveTitleCommand => _saveTitleCommand
            ?? (_saveTitleCommand = new CustomRelayCommand(UpdateTitle));

        /// <summary>
        /// Adds a new RangeSettingsViewModel to the list.
        /// </summary>
        public ICommand AddRangeSettingsCommand => _addRangeSettingsCommand
            ?? (_addRangeSettingsCommand = new CustomRelayCommand(AddRangeSettings));

        /// <summary>
        /// Removes a RangeSettingsViewModel from the list.
        /// </summary>
        public ICommand RemoveRangeSettingsCommand => _removeRangeSettingsCommand
            ?? (_removeRangeSettingsCommand = new CustomRelayCommand<RangeSettingsViewModel>(RemoveRangeSettings));
        
	    /// <summary>
	    /// Runs EqualizeRanges. It keeps the first range's threshold and spreads the others evenly
	    /// down to zero.
	    /// </summary>
	    public ICommand EqualizeRangesCommand => _equalizeRangesCommand
		    ?? (_equalizeRangesCommand = new CustomRelayCommand(EqualizeRanges));

	    #endregion

	    #region Constructor and InitializeGradient

	    /// <summary>
	    /// Initialize the view model.
	    /// </summary>
	    internal void Initialize()
        {
            if (IsInDesignMode)
                return;

            // Only the first shape of the selection is edited. Cells have no ShapeRange, so they
            // give a null one here.
            var selection = ConstantsExcel.Instance.Application.Selection;
            ShapeRange shapeRange = selection is Microsoft.Office.Interop.Excel.Range ? null : selection.ShapeRange as ShapeRange;

            // A selected cell range, or a selection with no shapes, ends initialization here and
            // leaves every property at its default.
            if (shapeRange == null)
            {
                LogHelper.Warning("Could not edit the map, the selected shape is null.");
                return;
            }

            // Only the first shape is wrapped. The loop exits after one pass, and an empty
            // ShapeRange leaves _officeShape untouched.
            foreach (Shape shape in shapeRange)
            {
                _officeShape = new ExcelShape(shape);
                break;
            }

            if (_officeShape == null)
            {
                LogHelper.Warning("Could not edit the map, the selected shape is null.");
                return;
            }

            // Only a shape with this exact marker name counts as an editable data map. Any other
            // shape is logged and ignored.
            if (_officeShape.Name != "ZALTAVAN_DATA_MAP")
            {
                LogHelper.Warning("Could not edit the map with the shape " 
                                + _officeShape.Name + ".");
                return;
            }

            var mapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);

            // The gradient color read here may be replaced below by the theme accent color when
            // the coloring style cannot be determined.
            InitializeGradient(mapsGroup);

            // This must run before any setter calls GetMapSettings, because GetMapSettings calls
            // ToList on RangesSettings and Enumerable.ToList throws on a null source.
            InitializeRangesSettings(mapsGroup);

            // Backing fields are written directly so the setters' map redraws do not fire during
            // loading. In the gradient case _isRangesChecked keeps its current value. Only the
            // ranges case clears the gradient flag.
            if (mapsGroup.IsGrandientColor)
                _isGradientChecked = true;
            else if (mapsGroup.IsRangesColor)
            {
                _isGradientChecked = false;
                _isRangesChecked = true;
            }
            else
            {
                // In this fallback the gradient color from InitializeGradient is replaced with the
                // workbook theme's Accent1 color.
                LogHelper.Warning("We were not able to determine if the user was using " +
                "a Gradient or a Ranges map coloring. We will use the default settings.");
                _isGradientChecked = true;
                _newHexaColor = ConstantsExcel.Instance.ColorHelper.ThemeColorAccent1.HexaColor;
            }

            _title = PuDataMapHelper.GetTitle(_officeShape);

            // Each show flag is read from the shape only if the map actually has that kind of
            // label. Otherwise the flag keeps its previous value.
            IsMapWithAreaNames = PuDataMapHelper.IsMapWithAreaNames(_officeShape);

            if (IsMapWithAreaNames)
                _showAreaNames = PuDataMapHelper.GetShowAreaNames(_officeShape);

            IsMapWithValues = PuDataMapHelper.IsMapWithValues(_officeShape);

            if (IsMapWithValues)
                _showValues = PuDataMapHelper.GetShowValues(_officeShape);

            IsMapWithCity = PuDataMapHelper.IsMapWithCity(_officeShape);

            if (IsMapWithCity)
                _showCities = PuDataMapHelper.GetShowCities(_officeShape);
            
            _showColorLegend = PuDataMapHelper.GetShowColorLegend(_officeShape, mapsGroup);
            
            _newHexaColor2 = PuDataMapHelper.GetOutlineColor(_officeShape);

            // The fields above were set without notification, so the view is told about each
            // change here. MapHasLabel must be raised by hand because it is computed from the
            // IsMapWith properties.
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

        /// <summary>
        /// Initializes the gradient color.
        /// </summary>
        /// <param name="mapsGroup"> The mapsGroup of the selected map. </param>
        private void InitializeGradient(MapsGroup mapsGroup)
        {
            _newHexaColor = mapsGroup.GradientColor;
        }

        /// <summary>
        /// Initializes the RangesSettingsViewModels collection.
        /// </summary>
        /// <param name="mapsGroup"> The mapsGroup of the selected map. </param>
		private void InitializeRangesSettings(MapsGroup mapsGroup)
        {
	        // The handler is subscribed before the event is passed on. A delegate value is
	        // immutable, so GetRangesSettings receives a snapshot, and a handler added after this
	        // call would not reach the view models created now.
	        OnRangeSettingsViewModelChanged += RangeSettingsViewModelChanged;

            var items = DataMapHelper.Instance.GetRangesSettings(mapsGroup, OnRangeSettingsViewModelChanged, IsInDesignMode);

            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(items);
            
            // RangesSettings was replaced rather than mutated, so the computed
            // CanAddMoreRangeSettings is raised explicitly.
            RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
        }

	    #endregion

        #region Methods

	    /// <summary>
	    /// When a settings changed, we need to update all settings, ranges or gradients.
	    /// </summary>
	    private void RangeSettingsViewModelChanged(object sender, RangeSettingsViewModel rsvm)
        {
            // The MapsGroup is reloaded from the shape on every change, so edits are applied to
            // the map's stored state instead of a cached copy.
            var mapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);

            var existingRanges = mapsGroup.RangesSettings;

            // A map without ranges, such as a gradient map, has nothing to update.
            if (existingRanges == null || existingRanges.Count <= 0)
                return;

            // This assumes each view model's RangeSettingsIndex matches its position in the model
            // list. AddRangeSettings and RemoveRangeSettings keep that true by rebuilding every
            // view model after they change the list.
            existingRanges[rsvm.RangeSettingsIndex].ComparisonValue = rsvm.ComparisonValue;
            existingRanges[rsvm.RangeSettingsIndex].RangeOperator = rsvm.RangeOperator;
            existingRanges[rsvm.RangeSettingsIndex].RangeColorHexa = rsvm.NewHexaColor;
            existingRanges[rsvm.RangeSettingsIndex].RangeComparison = rsvm.RangeComparison;

            // Each view model is refreshed against the updated model list by its position i. This
            // lets neighbouring ranges adjust their labels when one threshold changes.
            for (int i = 0; i < RangesSettings.Count; i++)
            {
                var viewModel = RangesSettings[i];

	            viewModel.UpdateWhenValueIs(existingRanges, i);
			}

            var mapSettings = GetMapSettings();

            // Smooth mode rebuilds the map from MapSettings alone. Otherwise UpdateMapShape also
            // receives the edited mapsGroup.
            if (SmoothUpdate)
                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            else
                DataMapHelper.Instance.UpdateMapShape(_officeShape, mapSettings, mapsGroup);
        }

        /// <summary>
        /// Manually add a RangeSettingsViewModel.
        /// </summary>
        private void AddRangeSettings()
        {
            var mapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);

            var existingRanges = mapsGroup.RangesSettings;

            // Adding a range requires at least one existing range, so a map with no ranges cannot
            // get its first range here.
            if (existingRanges == null || existingRanges.Count <= 0)
                return;

            // This is the model-side cap of 10 ranges, the same bound used by
            // CanAddMoreRangeSettings.
            if (existingRanges.Count >= 10)
                return;

            var newSettings = DataMapHelper.Instance.CreateRangeSettings(mapsGroup, false, IsInDesignMode);

            mapsGroup.RangesSettings.Add(newSettings);

            // All view models are recreated from the model so that their indices and event wiring
            // match the new list. Passing false here, instead of IsInDesignMode, is safe because
            // Initialize has already returned early in design mode.
            var items = DataMapHelper.Instance.GetRangesSettings(mapsGroup, OnRangeSettingsViewModelChanged, false);

            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(items);

            var mapSettings = GetMapSettings();

            if (SmoothUpdate)
                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            else
                DataMapHelper.Instance.UpdateMapShape(_officeShape, mapSettings, mapsGroup);

            RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
        }

        /// <summary>
        /// Manually remove a RangeSettingsViewModel.
        /// </summary>
        private void RemoveRangeSettings(RangeSettingsViewModel rangeSettingsViewModel)
        {
            var mapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);

            var existingRanges = mapsGroup.RangesSettings;

            // The guard returns when fewer than two ranges exist, so the model is never emptied.
            // With exactly two ranges, one can still be removed here.
            if (existingRanges == null || existingRanges.Count < 2)
                return;

            // The index comes from the view model, which matches its model position because the
            // list is rebuilt after each add or remove.
            existingRanges.RemoveAt(rangeSettingsViewModel.RangeSettingsIndex);

            var items = DataMapHelper.Instance.GetRangesSettings(mapsGroup, OnRangeSettingsViewModelChanged,false);

            RangesSettings = new ObservableCollection<RangeSettingsViewModel>(items);

            var mapSettings = GetMapSettings();

            if (SmoothUpdate)
                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            else
                DataMapHelper.Instance.UpdateMapShape(_officeShape, mapSettings, mapsGroup);

            RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
        }
        
        private void EqualizeRanges()
        {
	        // The loop starts at 1, so the first threshold is the fixed top value. With zero or
	        // one range the loop does not run, which also avoids dividing by Count - 1 = 0.
	        var rangesSettings = RangesSettings.ToList();
	        
	        for (var i = 1; i < rangesSettings.Count; i++)
	        {
		        var rangeSetting = rangesSettings[i];

		        // Spreads the thresholds evenly from the first value down to zero, using integer
		        // arithmetic if ComparisonValue is an integer type. Example: with a first value of
		        // 100 and 5 ranges, the rest become 75, 50, 25 and 0. Each view model's change
		        // handler (RangeSettingsViewModelChanged) stores its value and updates the map.
		        rangeSetting.ComparisonValue = rangesSettings[0].ComparisonValue - (rangesSettings[0].ComparisonValue * i / (rangesSettings.Count - 1));
	        }
	        
	        // Assigning through the property rather than the field sends the new collection
	        // through SetProperty for the bound view.
	        RangesSettings = new ObservableCollection<RangeSettingsViewModel>(rangesSettings);
        }

        /// <summary>
        /// Manually to update the map.
        /// </summary>
        private void UpdateMap()
        {
            try
            {
                var mapsGroup = PuDataMapHelper.InitializeMapsGroup(_officeShape);

                // A map with no stored RangeName cannot be refreshed from its data, so the user
                // gets a warning notification and the map is left as it is.
                if (mapsGroup.RangeName == null)
                {
                    NotificationManager.AddNotification(
                        new Notification("This map was inserted with an older version of Zaltavan and " +
                        "cannot be dynamically refreshed. Re-insert it with your current version to enable" +
                        " the Refresh.", "Cannot refresh this map", NotificationType.Warning, 7));
                    return;
                }

                // The title is saved before the redraw, so a manual update also applies a title
                // that smooth mode did not apply.
                UpdateTitle();

                var mapSettings = GetMapSettings();
                
                // Unlike the setters, this always calls UpdateMap whatever SmoothUpdate is,
                // because it is the explicit refresh.
                DataMapHelper.Instance.UpdateMap(_officeShape, mapSettings);
            }
            catch (Exception exception)
            {
                // Any failure during the refresh is logged and swallowed, so the command never
                // throws into the view.
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Creates and returns a MapSettings.
        /// </summary>
        private MapSettings GetMapSettings()
        {
            // Builds a fresh MapSettings from the current property values on every call. The hex
            // strings are wrapped in PuColor, and RangesSettings is copied with ToList, so later
            // changes to the collection do not alter a MapSettings that was already built.
            return PuDataMapHelper.GetMapSettings(ShowAreaNames, ShowCities, ShowValues, ShowColorLegend,
                new PuColor(NewHexaColor2), IsGradientChecked,
                IsRangesChecked, new PuColor(NewHexaColor), RangesSettings.ToList());
        }

        /// <summary>
        /// Renames all the ShapePuDataMap and sub.
        /// </summary>
        private void UpdateTitle()
        {
            // Writes the current Title onto the map shape. This is the same call the Title setter
            // makes in smooth mode.
            PuDataMapHelper.UpdateMapTitle(_officeShape, Title);
        }

        #endregion
    }
}
