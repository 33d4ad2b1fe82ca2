/*
 * Drives a task pane that edits a selected Word map shape. Initialize takes the first shape of the
 * Word selection and checks its name. It then loads the coloring mode, colors, range rows, title
 * and label flags through the map service and PuMapHelper, writing backing fields directly before
 * raising change notifications by hand. Later edits return to the shape through commands and
 * range-row events: row edits, additions and removals rebuild the maps group and call
 * UpdateMapShapeCommon, while UpdateCommand redraws the whole map. Every map call uses
 * _officeShape, which Initialize sets, so Initialize must succeed before any command runs.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.ViewModels.Interfaces.Colors;
using ZaltaVan.ViewModels.Library.Maps;
using CalreNix.Model;
using CalreNix.Model.Helpers;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.Resources;
using CalreNix.Model.WordColors;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Notifications;
using PuCommon.Model.Resources;
using PuCommon.Properties;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using Color = System.Drawing.Color;
using LogHelper = PuCommon.Model.Helpers.LogHelper;

namespace CalreNix.ViewModels.Library.Maps
{
	public class TaskPaneMapsViewModel : MainViewModel, IButtonColorPalette, IButtonColorPalette2, ISupportHelpButton
	{
		#region fields

		/// <summary>
		/// Resolved once in the constructor; every read from and write to the map shape goes
		/// through it.
		/// </summary>
		private readonly IMapService _mapService;

		private bool _isTaskPaneInitialized;

		private string _title;

		private bool _isRangesChecked;

		/// <summary>
		/// Stays null until InitializeRangesSettings runs, and GetMapSettings calls ToList on it,
		/// so it must be filled before any map settings are built.
		/// </summary>
		private ObservableCollection<RangeSettingsViewModel> _rangesSettings;

		/// <summary>
		/// Fill color as a hex string: the gradient color read from the shape, or the grey fallback
		/// when no coloring mode is detected.
		/// </summary>
		private string _newHexaColor;
		/// <summary>
		/// Outline color as a hex string, read from the shape in Initialize.
		/// </summary>
		private string _newHexaColor2;

		private bool _showAreaNames;
		private bool _showCities;
		private bool _showValues;
		private bool _showColorLegend;

		/// <summary>
		/// Whether the shape carries each label kind at all, as opposed to the Show fields, which
		/// say whether those labels are displayed.
		/// </summary>
		private bool _isMapWithAreaNames;
		private bool _isMapWithCity;
		private bool _isMapWithValues;

		#region commands



		private CustomRelayCommand _helpCommand;

		private CustomRelayCommand _editMapDataCommand;

		private CustomRelayCommand _updateCommand;

		private CustomRelayCommand _newColorCommand;
		private CustomRelayCommand _newColorCommand2;

		private CustomRelayCommand _saveTitleCommand;

		private CustomRelayCommand _addRangeSettingsCommand;
		private CustomRelayCommand<RangeSettingsViewModel> _removeRangeSettingsCommand;
		private CustomRelayCommand _equalizeRangesCommand;
		#endregion commands

		#endregion fields

		/// <summary>
		/// Only resolves the map service; the shape and every setting are loaded later by
		/// Initialize.
		/// </summary>
		public TaskPaneMapsViewModel(IPuServiceProvider serviceProvider)
		{
			_mapService = serviceProvider.GetService<IMapService>();
		}

		#region properties

		public bool IsTaskPaneInitialized
		{
			get => _isTaskPaneInitialized;
            set => SetProperty(() => IsTaskPaneInitialized, ref _isTaskPaneInitialized, value);
        }

		/// <summary>
		/// Constant false, so every "if (SmoothUpdate)" branch below is skipped and those setters
		/// only store and notify.
		/// </summary>
		public bool SmoothUpdate => false;

		public ImageSource EditMapDataImage => ResourcesManager.GetImageSource("Edit_map_data.png");
		public ImageSource GradientImage => ResourcesManager.GetImageSource("Gradient.png");
		public ImageSource RangesImage => ResourcesManager.GetImageSource("Ranges.png");
		public ImageSource EqualizeRangesImage => ResourcesManager.GetImageSource("equalize_ranges.png");

		/// <summary>
		/// Handed to the map service when rows are built; InitializeRangesSettings subscribes
		/// RangeSettingsViewModelChanged to it.
		/// </summary>
		public event EventHandler<RangeSettingsViewModel> OnRangeSettingsViewModelChanged;

		public string Title
		{
			get => _title;
			set
			{
				SetProperty(() => Title, ref _title, value);
				if (SmoothUpdate)
				{
					PuMapHelper.UpdateMapTitle(_officeShape, value);
				}
			} 
		}

		/// <summary>
		/// Starts true, so gradient coloring is selected until Initialize detects ranges coloring.
		/// </summary>
		private bool _isGradientChecked = true;
		public bool IsGradientChecked
		{
			get => _isGradientChecked;
			set
			{
				SetProperty(() => IsGradientChecked, ref _isGradientChecked, value);
				// In the designer no map service work runs after the value is stored.
				if (IsInDesignMode)
				{
					return;
				}

				if (SmoothUpdate)
				{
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
				if (IsInDesignMode)
				{
					return;
				}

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

				// SetProperty returns true only when the value changed, so an unchanged false
				// never clears ShowValues; it is cleared only when the service reports legend
				// shapes.
				if (SetProperty(() => ShowAreaNames, ref _showAreaNames, value))
				{
					if (!value) //values cannot be shown without the area names
					{
						if (ShowValues && _mapService.HasLegendShapes())
						{
							ShowValues = false;
						}
					}
				}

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
				// cannot show this value when showAreaNames is false
				if (SetProperty(() => ShowValues, ref _showValues, value) && value && !ShowAreaNames && _mapService.HasLegendShapes())
				{
					// The two setters call each other but cannot loop: setting area names to true
					// never touches ShowValues, which is only cleared when area names turn false.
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
			set { SetProperty(() => IsMapWithValues, ref _isMapWithValues, value); }
		}

		/// <summary>
		/// The IsMapWith setters notify only their own names, so Initialize raises this one by hand
		/// at its end.
		/// </summary>
		public bool MapHasLabel => IsMapWithAreaNames || IsMapWithCity || IsMapWithValues;

		/// <summary>
		/// Needs more than two rows: 3 rows gives true, 2 gives false.
		/// </summary>
		public bool CanRemoveRangeSettings => RangesSettings != null && RangesSettings.Count > 2;

		/// <summary>
		/// Caps the rows at 10, the same limit AddRangeSettings checks: 9 rows gives true, 10 gives
		/// false.
		/// </summary>
		public bool CanAddMoreRangeSettings => RangesSettings != null && RangesSettings.Count < 10;

		#endregion properties

		#region commands

		/// <summary>
		/// Each command is created on first read and cached in its field; this one opens the help
		/// article with the system's default handler.
		/// </summary>
		public ICommand HelpCommand => _helpCommand ?? (_helpCommand = new CustomRelayCommand(() =>
		{
			System.Diagnostics.Process.Start("https://support.example/support/solutions/articles/80001021388-library-data-maps");
		}));

		public ICommand EditMapDataCommand => _editMapDataCommand ?? (_editMapDataCommand =
											  new CustomRelayCommand(() =>
											  {
												  _mapService.EditMapData(_officeShape, GetMapSettings());
											  }));

		public ICommand UpdateCommand => _updateCommand ?? (_updateCommand =
										 new CustomRelayCommand(UpdateMap));

		/// <summary>
		/// Takes the current color from the Office color helper; a null result leaves the fill
		/// color unchanged, and otherwise it is stored as hex.
		/// </summary>
		public ICommand NewColorCommand => _newColorCommand ?? (_newColorCommand = new CustomRelayCommand(() =>
		{
			var c = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);
			if (c != null)
			{
				NewHexaColor = ColorHelper.GetHexadecimal(c.Color);
			}
		}));
		/// <summary>
		/// Same as NewColorCommand, but the picked color becomes the outline color.
		/// </summary>
		public ICommand NewColorCommand2 => _newColorCommand2 ?? (_newColorCommand2 = new CustomRelayCommand(() =>
		{
			var c = OfficeGlobals.Instance.ColorHelper.GetCurrentColor(true);
			if (c != null)
			{
				NewHexaColor2 = ColorHelper.GetHexadecimal(c.Color);
			}
		}));

		public ICommand SaveTitleCommand => _saveTitleCommand ?? (_saveTitleCommand =
											new CustomRelayCommand(UpdateTitle));

		public ICommand AddRangeSettingsCommand => _addRangeSettingsCommand ?? (_addRangeSettingsCommand =
													new CustomRelayCommand(AddRangeSettings));
		public ICommand RemoveRangeSettingsCommand => _removeRangeSettingsCommand ?? (_removeRangeSettingsCommand =
														new CustomRelayCommand<RangeSettingsViewModel>(RemoveRangeSettings));

		public ICommand EqualizeRangesCommand => _equalizeRangesCommand ?? (_equalizeRangesCommand =
													new CustomRelayCommand(EqualizeRanges));

		#endregion commands

		/// <summary>
		/// Initialization of the view model happens after the UI is rendered
		/// </summary>
		internal void Initialize()
		{
			if (IsInDesignMode)
			{
				return;
			}
			// Reads the active window's selection; the loop below keeps only the first shape and
			// breaks.
			var shapeRange = ConstantsWord.Instance.Application.ActiveWindow.Selection.ShapeRange;
			if (shapeRange == null)
			{
				LogHelper.Warning("Could not edit the map, the selected shape is null.");
				return;
			}
			foreach (Shape shape in shapeRange)
			{
				_officeShape = new WordShape(shape);
				break;
			}

			// Catches an empty shape range, where the loop assigns nothing.
			if (_officeShape == null)
			{
				LogHelper.Warning("Could not edit the map, the selected shape is null.");
				return;
			}

			// Only a shape with this exact name is treated as a data map; any other is logged and
			// the pane stays unloaded.
			if (_officeShape.Name != "ZALTAVAN_DATA_MAP")
			{
				LogHelper.Warning($"Could not edit the map with the shape {_officeShape.Name}.");
				return;
			}

			// Read once here and passed to both initialization helpers and the mode checks below.
			var mapsGroup = _mapService.InitializeMapsGroup(_officeShape);
			
			//Gradient
			InitializeGradient(mapsGroup);

			//RangesSettings
			InitializeRangesSettings(mapsGroup);

			// Gradient wins when both flags are set. When neither is set, gradient is used and the
			// fill becomes grey, overwriting the color InitializeGradient stored.
			if (mapsGroup.IsGrandientColor)
			{
				_isGradientChecked = true;
			}
			else if (mapsGroup.IsRangesColor)
			{
				_isRangesChecked = true;
				_isGradientChecked = false;
			}
			else
			{
				LogHelper.Warning($"We were not able to determine if the user was using a Gradient or a Ranges map coloring. We will use the default settings.");
				_isGradientChecked = true;
				_newHexaColor = "#D9D9D9";
			}

			//Title
			_title = PuMapHelper.GetTitle(_officeShape);

			//AreaNames
			IsMapWithAreaNames = PuMapHelper.IsMapWithAreaNames(_officeShape);
			// Each Show flag is read only when the map carries that label kind; otherwise the
			// field keeps its previous value.
			if (IsMapWithAreaNames)
			{
				_showAreaNames = PuMapHelper.GetShowAreaNames(_officeShape);
			}

			//Values
			IsMapWithValues = PuMapHelper.IsMapWithValues(_officeShape);
			if (IsMapWithValues)
			{
				_showValues = _mapService.GetShowValues(_officeShape, mapsGroup.RangeName);
			}

			IsMapWithCity = PuMapHelper.IsMapWithCity(_officeShape);
			if (IsMapWithCity)
			{
				_showCities = PuMapHelper.GetShowCities(_officeShape);
			}

			_showColorLegend = PuMapHelper.GetShowColorLegend(_officeShape, mapsGroup);
			_newHexaColor2 = PuMapHelper.GetOutlineColor(_officeShape);
			_mapService.ExtractMapInformation(_officeShape); //must be after isMapWithValues, IsMap...
			
			// Bindings may have been initialized before we could set the properties of this view model.
			// To make sure the check boxes are updated correctly, we are raise PropertyChanged manually using MVVM Light.

			RaisePropertyChangedMvvmLight("IsGradientChecked");
			RaisePropertyChangedMvvmLight("IsRangesChecked");
			RaisePropertyChangedMvvmLight("NewHexaColor");
			RaisePropertyChangedMvvmLight("NewHexaColor2");
			RaisePropertyChangedMvvmLight("Title");
			RaisePropertyChangedMvvmLight("ShowAreaNames");
			RaisePropertyChangedMvvmLight("ShowValues");
			RaisePropertyChangedMvvmLight("ShowCities");
			RaisePropertyChangedMvvmLight("ShowColorLegend");
			// MapHasLabel derives from the three IsMapWith flags set above, so it is raised last.
			RaisePropertyChangedMvvmLight("MapHasLabel");
		}

		#region ui generation methods

		/// <summary>
		/// Takes the gradient color from the maps group
		/// </summary>
		private void InitializeGradient(MapsGroup mapsGroup)
		{
			_newHexaColor = mapsGroup.GradientColor;
		}

		private void InitializeRangesSettings(MapsGroup mapsGroup)
		{
			// Binds row edits to this view model before the rows are built, so every row created
			// below can report its changes.
			OnRangeSettingsViewModelChanged += RangeSettingsViewModelChanged;
			var orderedRangeSettings = _mapService.GetRangesSettings(_officeShape, mapsGroup, OnRangeSettingsViewModelChanged, IsInDesignMode);
			RangesSettings = new ObservableCollection<RangeSettingsViewModel>(orderedRangeSettings);
			// RangesSettings' setter notifies only its own name, so the derived flag is raised by
			// hand.
			RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
		}

		/// <summary>
		/// Reloads the maps group from the shape instead of caching it, so the edit is applied to
		/// the ranges currently stored there; a group with no ranges does nothing.
		/// </summary>
		private void RangeSettingsViewModelChanged(object sender, RangeSettingsViewModel rangeSettingsVm)
		{
			var mapsGroup = _mapService.InitializeMapsGroup(_officeShape);
			if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count <= 0)
			{
				return;
			}

			// The edited row's RangeSettingsIndex must point at its stored range, because that
			// entry is replaced by a new RangeSettings built from the row's color, value, operator
			// and comparison.
			mapsGroup.RangesSettings[rangeSettingsVm.RangeSettingsIndex] = new RangeSettings(rangeSettingsVm.NewHexaColor, rangeSettingsVm.ComparisonValue, rangeSettingsVm.RangeOperator, rangeSettingsVm.RangeComparison);

			// Every row is then refreshed against the updated list and its own position, so
			// neighbouring rows reflect the new bound.
			for (var i = 0; i < RangesSettings.Count; i++)
			{
				var item = RangesSettings[i];
				item.UpdateWhenValueIs(mapsGroup.RangesSettings, i);
			}

			var mapSettings = GetMapSettings();
			// With SmoothUpdate false, the edited maps group is applied through
			// UpdateMapShapeCommon.
			if (SmoothUpdate)
			{
				_mapService.UpdateMap(_officeShape, mapSettings);
			}
			else
			{
				_mapService.UpdateMapShapeCommon(_officeShape, mapSettings, mapsGroup);
			}
		}

		private void AddRangeSettings()
		{
			var mapsGroup = _mapService.InitializeMapsGroup(_officeShape);
			// A group with no stored ranges cannot gain rows; at 10 stored ranges the next check
			// also stops.
			if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count <= 0)
			{
				return;
			}

			if (mapsGroup.RangesSettings.Count >= 10)
			{
				return;
			}

			// The new range is appended to the stored list, then every row is rebuilt from that
			// list rather than inserted, so row indexes stay in step with the stored ranges.
			var rangeSetting = _mapService.CreateRangeSettings(_officeShape, mapsGroup, false, IsInDesignMode);
			mapsGroup.RangesSettings.Add(rangeSetting);
			var orderedRangeSettings = _mapService.GetRangesSettings(_officeShape, mapsGroup, OnRangeSettingsViewModelChanged, false);
			RangesSettings = new ObservableCollection<RangeSettingsViewModel>(orderedRangeSettings);

			var mapSettings = GetMapSettings();
			if (SmoothUpdate)
			{
				_mapService.UpdateMap(_officeShape, mapSettings);
			}
			else
			{
				_mapService.UpdateMapShapeCommon(_officeShape, mapSettings, mapsGroup);
			}			
			RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
		}

		private void RemoveRangeSettings(RangeSettingsViewModel rangeSettingsViewModel)
		{
			var mapsGroup = _mapService.InitializeMapsGroup(_officeShape);
			// Needs at least two stored ranges, so 2 can drop to 1, but 1 is never removed.
			if (mapsGroup.RangesSettings == null || mapsGroup.RangesSettings.Count < 2)
			{
				return;
			}
			// Removal uses the row's RangeSettingsIndex, so that index must match the stored range
			// the row was built from.
			mapsGroup.RangesSettings.RemoveAt(rangeSettingsViewModel.RangeSettingsIndex);
			// Rows are rebuilt from the shortened list, so later rows get new indexes before any
			// further edit.
			var orderedRangeSettings = _mapService.GetRangesSettings(_officeShape, mapsGroup, OnRangeSettingsViewModelChanged, false);
			RangesSettings = new ObservableCollection<RangeSettingsViewModel>(orderedRangeSettings);
			var mapSettings = GetMapSettings();
			if (SmoothUpdate)
			{
				_mapService.UpdateMap(_officeShape, mapSettings);
			}
			else
			{
				_mapService.UpdateMapShapeCommon(_officeShape, mapSettings, mapsGroup);
			}
			RaisePropertyChangedMvvmLight("CanAddMoreRangeSettings");
		}

		/// <summary>
		/// Only rewrites the row view models and replaces the collection; this method itself makes
		/// no map service call.
		/// </summary>
		private void EqualizeRanges()
		{
			var list = RangesSettings.ToList();
			if (list.Count < 2)
				return;
			for (var i = 0; i < list.Count; i++)
			{
				var item = list[i];
				// Spreads bounds evenly from the first value down to zero: a first value of 100
				// with 5 rows gives 100, 75, 50, 25, 0. Integer or decimal arithmetic depends on
				// ComparisonValue's type. A single row, which would divide by zero, is left as it is.
				item.ComparisonValue = list[0].ComparisonValue - list[0].ComparisonValue * i / (list.Count - 1);
			}

			// A new collection is assigned so bindings see the change through the RangesSettings
			// notification.
			RangesSettings = new ObservableCollection<RangeSettingsViewModel>(list);
		}
		#endregion ui generation methods

		#region methods

		/// <summary>
		/// Full refresh: checks that the map can be refreshed, writes the title, then redraws with
		/// the current settings. Any exception is logged and swallowed, so the command never throws
		/// to the UI.
		/// </summary>
		private void UpdateMap()
		{
			try
			{
				var mapsGroup = _mapService.InitializeMapsGroup(_officeShape);
				var rangeName = mapsGroup.RangeName;
				// A maps group with no stored range name cannot be refreshed; the user gets a
				// warning notification and the shape is left unchanged.
				if (rangeName == null)
				{
					NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_MAP_WAS_INSERTED_WITH_AN_OLDER_VERSION_OF_ZALTAVAN_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_INSERT_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH,
						Translations.NOTIFICATION_TITLE_THIS_MAP_WAS_INSERTED_WITH_AN_OLDER_VERSION_OF_ZALTAVAN_AND_CANNOT_BE_DYNAMICALLY_REFRESHED_RE_INSERT_IT_WITH_YOUR_CURRENT_VERSION_TO_ENABLE_THE_REFRESH,
						NotificationType.Warning, 7));
					return;
				}

				// The title is written before the redraw, so the refresh never misses a title
				// typed but not yet saved.
				UpdateTitle();

				var newMapSettings = GetMapSettings();
				_mapService.UpdateMap(_officeShape, newMapSettings);
			}
			catch (Exception e)
			{
				LogHelper.Error(e);
			}
		}

		/// <summary>
		/// Snapshots all pane state into one MapSettings: both hex colors wrapped in PuColor, both
		/// mode flags, the Show flags and a copy of the rows.
		/// </summary>
		private MapSettings GetMapSettings()
		{
			return PuMapHelper.GetMapSettings(ShowAreaNames, ShowCities, ShowValues, ShowColorLegend, new PuColor(NewHexaColor2), IsGradientChecked, IsRangesChecked, new PuColor(NewHexaColor), RangesSettings.ToList());
		}

		/// <summary>
		/// Writes the bound Title to the shape; used by both SaveTitleCommand and UpdateMap.
		/// </summary>
		private void UpdateTitle()
		{
			PuMapHelper.UpdateMapTitle(_officeShape, Title);
		}
		#endregion methods
	}
}
