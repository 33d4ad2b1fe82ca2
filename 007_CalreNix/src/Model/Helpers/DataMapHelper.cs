using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.Library.Maps;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using System;
using System.Collections.Generic;

namespace CalreNix.Model.Helpers
{
  /// <summary>
  /// Excel helper for data map
  /// </summary>
  internal partial class DataMapHelper : PuDataMapHelper
  {
    #region Singleton Pattern
    private static volatile DataMapHelper _instance;
    private static readonly object Lock = new object();
    private Application _application;
    private Worksheet _worksheet;
    private Application _excelApplication;
    private Microsoft.Office.Interop.Word.Shape _mapShape;
    private MapSettings _mapSettings;

    /// <summary>
    /// Fields start null; Initialize must provide the Excel application and worksheet before use.
    /// </summary>
    private DataMapHelper()
    {
      _excelApplication = null;
      _mapShape = null;
      _mapSettings = null;
    } //private constructor

    public static DataMapHelper Instance
    {
      get
      {
        if (_instance == null)
        {
          lock (Lock)
          {
            if (_instance == null)
            {
              _instance = new DataMapHelper();
            }
          }
        }
        return _instance;
      }
    }

    /// <summary>
    /// Stores the Excel application and worksheet used to read map values; call it before updating
    /// a map.
    /// </summary>
    internal void Initialize(Application application, Worksheet worksheet)
    {
      _application = application;
      _worksheet = worksheet;
    }
    #endregion

    /// <summary>
    /// Display current Map design settings
    /// </summary>
    internal void EditMapDesign()
    {
      // Without a valid licence the design pane is not shown; only a warning is logged.
      if (LicenseManager.Instance.IsValidLicense)
      {
        TaskPaneManagerWord.Instance.ShowTaskPane(TaskPaneEnum.Maps);
      }
      else
      {
        LogHelper.Warning("This feature is only available in Premium version");
      }
    }

    /// <summary>
    /// Hides the base method so the Word colour helper is passed along; isInDesignMode is not used
    /// here.
    /// </summary>
    public new List<RangeSettingsViewModel> GetRangesSettings(OfficeShape officeShape, MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
    {
      Dictionary<string, PuMapArea> puMapsAreas = GetAreaDictionary(officeShape);

      var rangesSettingsViewModel = GetRangesSettings(mapsGroup, puMapsAreas, ConstantsWord.Instance.ColorHelper, onRangeSettingsViewModelChanged);
      return rangesSettingsViewModel;
    }
    
    /// <summary>
    /// Hides the base method to pass the Word colour helper along with the shape's area dictionary.
    /// </summary>
    public new RangeSettings CreateRangeSettings(OfficeShape officeShape, MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
    {
      Dictionary<string, PuMapArea> puMapsAreas = GetAreaDictionary(officeShape);

      var rangeSettings = CreateRangeSettings(mapsGroup, puMapsAreas, ConstantsWord.Instance.ColorHelper, firstCreation, isInDesignMode);
      return rangeSettings;
    }

    /// <summary>
    /// Errors are logged, not thrown, and the progress window is always hidden, even on failure.
    /// </summary>
    internal new void UpdateMap(OfficeShape officeShape, MapSettings mapSettings)
    {
      try
      {
        ProgressManager.Show("Updating data map");

        // The group and the area dictionary are taken from the shape before its values change,
        // then used for recolouring.
        MapsGroup mapsGroup = InitializeMapsGroup(officeShape);
        Dictionary<string, PuMapArea> puMapsAreas = GetAreaDictionary(officeShape);

        // Update the values depending on the parameters
        UpdateMapValues(officeShape, puMapsAreas, mapSettings);

        UpdateMapShapeCommon(officeShape, mapSettings, mapsGroup);
      }
      catch (Exception exception)
      {
        LogHelper.Error(exception);
      }
      finally
      {
        ProgressManager.Hide();
      }
    }
    /// <summary>
    /// Word has no direct deselect, so this uses the document manager's collapse-selection
    /// approach.
    /// </summary>
    protected override void UnselectShapes()
    {
      DocumentManager.Instance.UnSelectShapes();
    }
  }
}
