using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Excel;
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
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Forms;
using ZalbeVik.Model.Charts;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.Helpers
{
    /// <summary>
    /// Instaniate class DataMapHelper
    /// Call all method for data map functional
    /// </summary>
    internal class DataMapHelper : PuDataMapHelper
    {
        #region private

        /// <summary>
        /// The singleton instance.
        /// </summary>
        private static DataMapHelper _instance;

        /// <summary>
        /// The lock used when creating the instance.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Prevents a default instance of the <see cref="DataMapHelper"/> class from being created.
        /// </summary>
        private DataMapHelper() { }

        #endregion private

        #region public

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static DataMapHelper Instance
        {
            get
            {
                // The instance is checked once without the lock for speed and again inside it, so
                // two threads racing on first use still create only one instance.
                if (_instance != null) return _instance;
                lock (Lock)
                {
                    if (_instance == null)
                        _instance = new DataMapHelper();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Edits the map design.
        /// </summary>
        internal void EditMapDesign()
        {
            // Without a valid licence the settings pane is not shown and only a warning is logged.
            if (LicenseManager.Instance.IsValidLicense)
                TaskPaneManagerExcel.Instance.ShowTaskPane(TaskPaneEnum.DataMapSettings);
            else
                LogHelper.Warning("This feature is only available in Premium version");
        }

        /// <summary>
        /// Determines whether [has data maps].
        /// </summary>
        /// <returns>Boolean</returns>
        public bool HasDataMaps()
        {
            // Shapes are recognised by this marker in their alternative text, the same one
            // RefreshDataMaps searches for.
            return WorkbookManager.Instance.HasShapesWithAlternativeText("POWER_USER_DATA_MAP");
        }

        /// <summary>
        /// Refreshes the data maps from a 'refresh signal'
        /// </summary>
        public void RefreshDataMaps()
        {
            // 1st: remember the active worksheet
            string name = ConstantsExcel.Instance.ActiveSheet.Name;

            // The finally block reactivates the sheet by the name captured before the loop,
            // because updating a map may activate other sheets. Screen updating is turned back on
            // even when a step throws.
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                // gets all shapes with alternative text starting with POWER_USER_DATA_MAP
                List<OfficeShape> shapes = WorkbookManager.Instance.GetShapesWithAlternativeText("POWER_USER_DATA_MAP");

                // Maps are walked from last to first. Selection is cleared before each map so that
                // one map's update does not act on a shape left selected by the one before.
                for (int i = shapes.Count - 1; i >= 0; i--)
                {
                    UnselectShapes();
                    OfficeShape shape = shapes[i];
                    // Settings are rebuilt from the shape's stored group and its current range
                    // values before the update, so each refresh uses the latest sheet data.
                    MapSettings mapSettings = GetMapSettings(shape);
                    UpdateMap(shape, mapSettings);
                }
            }
            finally
            {
                // reactivate the worksheet that was active before the refresh
                ((dynamic)ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[name]).Activate();
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Gets the pre-defined map settings from the given officeShape.
        /// </summary>
        /// <param name="officeShape">The office shape.</param>
        /// <returns></returns>
        private MapSettings GetMapSettings(OfficeShape officeShape)
        {
            MapsGroup mapsGroup = InitializeMapsGroup(officeShape);
            // No change handler is attached, because these settings are used only for a refresh
            // and not bound to a view.
            var rangeSettingsList = GetRangesSettings(mapsGroup, null);
            return base.GetMapSettings(officeShape, mapsGroup, rangeSettingsList);
        }

        /// <summary>
        /// Gets the ranges settings.
        /// </summary>
        /// <param name="mapsGroup">The maps group.</param>
        /// <param name="onRangeSettingsViewModelChanged">Settings changed event</param>
        /// <param name="isInDesignMode">if set to <c>true</c> [is in design mode].</param>
        /// <returns></returns>
        public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapsGroup);
            // The design-mode flag is passed to the base call as false whatever the caller gives.
            return GetRangesSettings(
                mapsGroup,
                areaDictionary,
                ConstantsExcel.Instance.ColorHelper, onRangeSettingsViewModelChanged, false);
        }

        /// <summary>
        /// Creates the range settings.
        /// </summary>
        /// <param name="mapsGroup">The maps group.</param>
        /// <param name="firstCreation">if set to <c>true</c> [first creation].</param>
        /// <param name="isInDesignMode">if set to <c>true</c> [is in design mode].</param>
        /// <returns></returns>
        public RangeSettings CreateRangeSettings(
            MapsGroup mapsGroup,
            bool firstCreation,
            bool isInDesignMode)
        {
            var areaDictionary = GetAreaDictionary(mapsGroup);
            return CreateRangeSettings(
                mapsGroup,
                areaDictionary,
                ConstantsExcel.Instance.ColorHelper,
                firstCreation, isInDesignMode);
        }

        #endregion public

        #region internal

        /// <summary>
        /// Creates the map worksheet.
        /// </summary>
        /// <param name="mapDescription">The map description.</param>
        /// <returns></returns>
        internal Worksheet CreateMapWorksheet(string mapDescription)
        {
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                // Sheets.Add activates the new sheet, so the gridline setting below applies to
                // this sheet's window.
                Worksheet mapDatasWorksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets.Add();

                PuWorkbookManager.Instance.SetSheetName(
                    ConstantsExcel.Instance.Application,
                    mapDatasWorksheet,
                    mapDescription);
                ConstantsExcel.Instance.Application.ActiveWindow.DisplayGridlines = false;

                return mapDatasWorksheet;
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Creates the map datas.
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="mapName"></param>
        /// <param name="areas">The areas.</param>
        /// <returns></returns>
        internal Shape CreateMapDatas(Worksheet worksheet, string mapName, List<PuMapArea> areas)
        {
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                Shape mapShape = null;
                // Only the first shape on the worksheet is taken as the map. A sheet with no
                // shapes logs a warning and returns null.
                foreach (Shape shape in worksheet.Shapes)
                {
                    mapShape = shape;
                    break;
                }

                if (mapShape == null)
                {
                    LogHelper.Warning(string.Format("An error occurred while creating the map '{0}' datas", mapName));
                    return null;
                }

                MapsGroup mapsGroup = CreateMapDatas(worksheet, areas, string.Empty);
                // The serialized group is stored in the map shape's alternative text, and later
                // refreshes read their settings back from it.
                mapShape.AlternativeText = mapsGroup.Serialize();

                return mapShape;
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Updates the map.
        /// </summary>
        /// <param name="officeShape">The map shape.</param>
        /// <param name="mapSettings">The map settings.</param>
        internal void UpdateMap(OfficeShape officeShape, MapSettings mapSettings)
        {
            string sheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            // Exceptions are logged and swallowed here, so one failing map does not stop
            // RefreshDataMaps from updating the rest. The progress window is always hidden and the
            // starting sheet reactivated.
            try
            {
                ProgressManager.Show("Updating data map", 0d);
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                MapsGroup mapsGroup = InitializeMapsGroup(officeShape);
                Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapsGroup);
                // Values are written first and the layout is redrawn after, and the area
                // dictionary is read again at that point from the same range.
                UpdateMapValues(officeShape, areaDictionary, mapSettings);
                UpdateMapShape(officeShape, mapSettings, mapsGroup);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
            finally
            {
                ProgressManager.Hide(null);
                ((dynamic)ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName]).Activate();
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Updates the map shape.
        /// </summary>
        /// <param name="mapShape">The map shape.</param>
        /// <param name="mapSettings">The map settings.</param>
        /// <param name="mapsGroup">The maps group.</param>
        internal void UpdateMapShape(OfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            // update the layout
            UpdateMapShapeCommon(mapShape, mapSettings, mapsGroup);

            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapsGroup);

            // update the 'existing' shapes

            foreach (OfficeShape shape in mapShape.GroupItems)
            {
                // Names are lower-cased before the prefix checks and before the lookup, so the
                // checks ignore case and the area dictionary is looked up by the lower-case name.
                string shapeName = shape.Name.ToLower();

                // Title and storage shapes inside the group carry no area, so they keep their
                // alternative text.
                if (shapeName.StartsWith("POWER_USER_DATA_MAP_TITLE".ToLower())) continue;
                if (shapeName.StartsWith("POWER_USER_DATA_MAP_STORAGE".ToLower())) continue;
                if (shapeName.StartsWith("ignore -")) continue;
                if (shapeName.StartsWith("etiquette -")) continue;

                {
                    // A grouped shape whose lower-cased name has no area with a value in the data
                    // range is skipped, so its stored data is left as it is.
                    if (!areaDictionary.TryGetValue(shapeName, out PuMapArea mapArea)) continue;
                    shape.AlternativeText = mapArea.Serialize();
                }
            }
        }

        /// <summary>
        /// Gets the area dictionary from the given map group.
        /// </summary>
        /// <param name="mapsGroup">The maps group.</param>
        /// <returns></returns>
        internal Dictionary<string, PuMapArea> GetAreaDictionary(MapsGroup mapsGroup)
        {
            // set values and colors

            // get the range where the data is selected from
            PuRange range = ExcelChart.Instance.GetRange(mapsGroup.RangeName, out var sheetName);

            // get the sheet
            Worksheet sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName];

            // store the key, value in a dictionary
            var areaDictionary = new Dictionary<string, PuMapArea>();
            // Row StartRow holds the header, so reading begins one row below it. For a range
            // starting at row 2 with 5 rows, rows 3 to 6 are read (StartRow + Rows - 1 = 6).
            int startRow = range.StartRow + 1;
            int lastRow = range.StartRow + range.Rows - 1;
            for (int currentRow = startRow; currentRow <= lastRow; currentRow++)
            {
                // the label column and the value column next to it
                int startColumn = range.StartColumn;
                // Each area is read as a pair: the label in the range's first column and its value
                // in the column directly to its right. Any further columns of the range are never
                // read.
                int valueColumn = range.StartColumn + 1;

                // check the cell, it may be empty
                var keyCell = sheet.Cells[currentRow, startColumn] as Microsoft.Office.Interop.Excel.Range;
                var valueCell = sheet.Cells[currentRow, valueColumn] as Microsoft.Office.Interop.Excel.Range;

                if (keyCell == null || valueCell == null)
                {
                    LogHelper.Error(string.Format("Could not get the map cell from the given information. Row: {0} | Column: {1}", currentRow, startColumn));
                    continue;
                }


                // A row where either the label cell or the value cell is empty is skipped, and
                // reading goes on with the next row.
                if (keyCell.Value == null || valueCell.Value == null)
                    continue;

                var keyColumnCell = new PuCell(ConstantsExcel.Instance.Application, sheetName, currentRow, startColumn);
                var valueColumnCell = new PuCell(ConstantsExcel.Instance.Application, sheetName, currentRow, valueColumn);

                string key = keyColumnCell.Text;
                // Unlike an empty cell value, an empty displayed label text ends the read
                // entirely, so no row below it is taken into the dictionary.
                if (string.IsNullOrEmpty(key))
                    break;

                var preDefinedMapValue = new PuMapArea(OfficeApplication.Excel, key, valueColumnCell.Value, valueColumnCell.FormulaLocal, valueColumnCell.Text);
                PuDataMapHelper.CreateDictEntries(areaDictionary, preDefinedMapValue);
            }
            return areaDictionary;
        }

        #endregion internal

        #region protected

        /// <summary>
        /// Gets the selected officeShape.
        /// </summary>
        /// <returns></returns>
        protected override OfficeShape GetSelectedMapShape()
        {
            // When the selection has no ShapeRange, the shape is null, and the wrapper is still
            // built around that null.
            Shape officeShape = ((ConstantsExcel.Instance.Application.Selection as dynamic).ShapeRange as ShapeRange)?.Item(1);
            OfficeShape mapShape = new ExcelShape(officeShape);
            return mapShape;
        }

        /// <summary>
        /// Unselects any selected shapes
        /// </summary>
        protected override void UnselectShapes()
        {
            WorksheetManager.Instance.UnSelectShapes();
        }

        #endregion protected
    }
}
