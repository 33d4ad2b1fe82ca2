/*
 * Excel-side map helper built on the shared PuMapHelper. It finds map shapes by the
 * "POWER_USER_DATA_MAP" marker in their alternative text, rebuilds their settings, and writes
 * fresh values and per-area data into their sub-shapes. Data enters through GetAreaDictionary,
 * which reads name and value rows of a map group's range into PuMapArea entries. Those entries
 * then feed the base class's range settings, map settings and shape updates. RefreshMaps calls
 * UpdateMap for each map shape, and both turn off screen updating and reactivate the sheet that
 * was active when they began.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.Library.Maps;
using PuCommon.Model.Helpers;
using ZaltaVan.Properties;
using PuCommon.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.Helpers
{
    class MapHelper : PuMapHelper
    {
        /// <summary>
        /// Lock is assigned here, before any code can read Instance, so the lock statement in the
        /// getter always has an object to lock on.
        /// </summary>
        static MapHelper()
        {
            Lock = new object();
        }

        /// <summary>
        /// Private so that the only instance is the one created through Instance.
        /// </summary>
        private MapHelper() { }

        #region Properties

        /// <summary>
        /// The instance
        /// </summary>
        public static MapHelper Instance
        {
            get
            {
                // Double-checked creation: the outer test avoids locking once the instance exists.
                // The inner test stops two threads that both passed the outer test from each
                // creating an instance.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new MapHelper();
                        }
                    }
                }

                return _instance as MapHelper;
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Switches to the map design task pane
        /// </summary>
        internal void EditMapDesign()
        {
            // Without a valid license the task pane is not shown and only a warning is logged.
            if (LicenseManager.Instance.IsValidLicense)
                TaskPaneManagerExcel.Instance.ShowTaskPane(TaskPaneEnum.MapDesign);
            else
                LogHelper.Warning("This feature is only available in Premium version");
        }

        /// <summary>
        /// Indicates if the workbook has maps
        /// </summary>
        /// <returns></returns>
        public bool HasMaps()
        {
            // The same marker text is what RefreshMaps uses to collect the shapes it refreshes.
            return WorkbookManager.Instance.HasShapesWithAlternativeText("POWER_USER_DATA_MAP");
        }

        /// <summary>
        /// Refreshes the maps of the worksheet
        /// </summary>
        public void RefreshMaps()
        {
            // The sheet name is captured before any update so the finally block can return the
            // user to this sheet by name.
            string currentWorksheet = ConstantsExcel.Instance.ActiveSheet.Name;

            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                List<OfficeShape> officeShapes = WorkbookManager.Instance.GetShapesWithAlternativeText("POWER_USER_DATA_MAP");

                // The shapes are processed from the last one found to the first, and the shape
                // selection is cleared before each map is read and updated.
                for (int i = (officeShapes.Count - 1); i >= 0; i--)
                {
                    UnselectShapes();

                    OfficeShape officeShape = officeShapes[i];
                    MapSettings mapSettings = GetMapSettings(officeShape);
                    UpdateMap(officeShape, mapSettings);
                }
            }
            finally
            {
                // This runs even when reading or updating a map throws, so screen updating is not
                // left off.
                ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[currentWorksheet].Activate();
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Gets the map settings
        /// </summary>
        /// <param name="officeShape">The maps shape</param>
        /// <returns>A MapSettings instance</returns>
        private MapSettings GetMapSettings(OfficeShape officeShape)
        {
            MapsGroup mapsGroup = InitializeMapsGroup(officeShape);
            // The view models are built from the current worksheet values with no change handler,
            // and the base class then combines them into the MapSettings.
            List<RangeSettingsViewModel> rangeSettingsViewModels = GetRangesSettings(mapsGroup, null);

            return base.GetMapSettings(officeShape, mapsGroup, rangeSettingsViewModels);
        }

        /// <summary>
        /// Gets the ranges settings list
        /// </summary>
        /// <param name="mapsGroup">The maps group</param>
        /// <param name="onRangeSettingsViewModelChanged">The on range settings view model changed handler</param>
        /// <param name="isInDesignMode">True to indicate is in design mode, false otherwise</param>
        /// <returns>A RangeSettingsViewModel instance</returns>
        public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            // The area data is read again from the worksheet on every call rather than cached.
            Dictionary<string, PuMapArea> areasDict = GetAreaDictionary(mapsGroup);
            List<RangeSettingsViewModel> rangesSettingsViewModels = base.GetRangesSettings(mapsGroup, areasDict, ConstantsExcel.Instance.ColorHelper, onRangeSettingsViewModelChanged, false);

            return rangesSettingsViewModels;
        }

        /// <summary>
        /// Creates a new range setting 
        /// </summary>
        /// <param name="isInDesignMode">True to indicate is in design mode, false otherwise</param>
        /// <returns>A RangeSettings instance</returns>
        public RangeSettings CreateRangeSettings(MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            // Area data is read from the worksheet, and the creation flags are passed through
            // unchanged to the base class.
            Dictionary<string, PuMapArea> areasDict = GetAreaDictionary(mapsGroup);
            RangeSettings rangeSettings = base.CreateRangeSettings(mapsGroup, areasDict, ConstantsExcel.Instance.ColorHelper, firstCreation, isInDesignMode);

            return rangeSettings;
        }

        /// <summary>
        /// Fixes the powerpoint to excel paste issues
        /// </summary>
        internal void FixPptToExcelPaste()
        {
            // Only the first shape of the current selection is processed. If the selection holds
            // no shapes, the dynamic ShapeRange access throws.
            OfficeShape shape = new ExcelShape((ConstantsExcel.Instance.Application.Selection as dynamic).ShapeRange[1]);
            foreach (OfficeShape text in shape.GroupItems)
            {
                // Names are compared in lowercase, so the prefixes are written in lowercase. Word
                // wrap is turned off for number labels of the dark range legend and for min and
                // max labels of the dark gradient legend.
                if (text.NameToLower.StartsWith("etiquette - rangecolorlegend - dark - number - ") ||
                    text.NameToLower.StartsWith("etiquette - gradientcolorlegend - dark - minvalue") ||
                    text.NameToLower.StartsWith("etiquette - gradientcolorlegend - dark - maxvalue"))
                {
                    text.WordWrap = MsoTriState.msoFalse;
                }
                // Every sub-shape with the dark gradient legend prefix is made visible, including
                // the min and max labels handled above.
                if (text.NameToLower.StartsWith("etiquette - gradientcolorlegend - dark - "))
                {
                    text.Visible = MsoTriState.msoTrue;
                }
            }
        }

        /// <summary>
        /// Creates the maps data shape
        /// </summary>
        /// <param name="worksheet">The sheet</param>
        /// <param name="mapName">The map name</param>
        /// <param name="areas"></param>
        /// <returns></returns>
        internal Shape CreateMapDatas(Worksheet worksheet, string mapName, List<PuMapArea> areas)
        {
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                Shape dataShape = null;
                // The first shape in the worksheet's Shapes collection becomes the data shape, and
                // the loop stops after that one item.
                foreach (Shape shape in worksheet.Shapes)
                {
                    dataShape = shape;
                    break;
                }

                // A worksheet with no shapes gives a warning and a null result; the finally block
                // still turns screen updating back on.
                if (dataShape == null)
                {
                    LogHelper.Warning($"An error occurred while creating the map '{mapName}' datas");
                    return null;
                }

                MapsGroup mapsGroup = base.CreateMapDatas(worksheet, areas, string.Empty);
                // The map group built from the areas is stored as serialized text in the data
                // shape's alternative text.
                dataShape.AlternativeText = mapsGroup.Serialize();

                return dataShape;
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Updates the map shape
        /// </summary>
        /// <param name="officeShape">The maps shape</param>
        /// <param name="mapSettings">The map settings</param>
        internal void UpdateMap(OfficeShape officeShape, MapSettings mapSettings)
        {
            // Captured so the finally block can reactivate the starting sheet whatever the update
            // steps activate.
            string currentWorksheet = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                ProgressManager.Show(Translations.UPDATING_MAP);

                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                // Values are written by UpdateMapValues before UpdateMapShape runs. UpdateMapShape
                // reads the range a second time through GetAreaDictionary.
                MapsGroup mapsGroup = InitializeMapsGroup(officeShape);
                Dictionary<string, PuMapArea> areasDict = GetAreaDictionary(mapsGroup);
                UpdateMapValues(officeShape, areasDict, mapSettings);

                UpdateMapShape(officeShape, mapSettings, mapsGroup);
            }
            catch (Exception e)
            {
                // The exception is logged and not rethrown, so in RefreshMaps a failing map does
                // not stop the loop over the remaining maps.
                LogHelper.Error(e);
            }
            finally
            {
                // The progress display is hidden and the sheet and screen updating are restored on
                // both success and failure.
                ProgressManager.Hide();

                ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[currentWorksheet].Activate();
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Updates the map shape
        /// </summary>
        /// <param name="mapShape">The map shape</param>
        /// <param name="mapSettings">The map settings</param>
        /// <param name="mapsGroup">The map's group</param>
        internal void UpdateMapShape(OfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            // The shared update runs first; the loop below then writes per-area data into the
            // group's sub-shapes.
            UpdateMapShapeCommon(mapShape, mapSettings, mapsGroup);

            Dictionary<string, ZaltaVan.Model.Library.Maps.PuMapArea> areasDict = GetAreaDictionary(mapsGroup);
            foreach (OfficeShape subShape in mapShape.GroupItems)
            {
                // The lowercase name serves both the prefix tests and the lookup. The dictionary
                // from GetAreaDictionary uses the default case-sensitive comparer, so a lookup
                // only hits keys stored in lowercase.
                string shapeName = subShape.Name.ToLower();
                if (shapeName.StartsWith("POWER_USER_DATA_MAP_TITLE".ToLower())) continue;
                if (shapeName.StartsWith("POWER_USER_DATA_MAP_STORAGE".ToLower())) continue;
                // Title, storage and "ignore -" shapes are skipped. Label shapes prefixed
                // "etiquette -" pass these tests but receive no area data.
                if (shapeName.StartsWith("ignore -")) continue;

                if (!shapeName.StartsWith("etiquette -"))
                {
                    // A sub-shape named after no area with a value in the data range is skipped,
                    // so its stored data is left as it is.
                    if (!areasDict.TryGetValue(shapeName, out ZaltaVan.Model.Library.Maps.PuMapArea area)) continue;

                    // Each matching area shape keeps its own serialized area, including value,
                    // formula and text, in its alternative text.
                    subShape.AlternativeText = area.Serialize();
                }
            }
        }

        /// <summary>
        /// Gets the area dictionnary
        /// </summary>
        /// <returns>A dictionnary with shape names as the keys and (value, formula, text)</returns>
        internal Dictionary<string, ZaltaVan.Model.Library.Maps.PuMapArea> GetAreaDictionary(MapsGroup mapsGroup)
        {
            // GetRange resolves the group's range name and reports the sheet it lies on. That
            // sheet is then looked up by name in the active workbook.
            PuRange headerRange = ExcelChart.Instance.GetRange(mapsGroup.RangeName, out string sheetName);
            Worksheet worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName];
            Dictionary<string, ZaltaVan.Model.Library.Maps.PuMapArea> areasDict = new Dictionary<string, ZaltaVan.Model.Library.Maps.PuMapArea>();
            // The first row of the range is a header and is skipped. For example, with StartRow 3
            // and Rows 5, rows 4 to 7 are read. A one-row range reads nothing and returns an empty
            // dictionary.
            int startRow = headerRange.StartRow + 1;
            int endRow = headerRange.StartRow + headerRange.Rows - 1;

            for (int i = startRow; i <= endRow; i++)
            {
                // Area names come from the range's first column and values from the column right
                // after it. Any further columns are not read.
                int areaNameColumnIndex = headerRange.StartColumn;
                int areaValueColumnIndex = headerRange.StartColumn + 1;

                Range areaNameRange = worksheet.Cells[i, areaNameColumnIndex] as Range;
                Range areaValueRange = worksheet.Cells[i, areaValueColumnIndex] as Range;

                if (areaNameRange == null || areaValueRange == null)
                {
                    LogHelper.Error($"Could not get the map cell from the given information. Row: {i} | Column: {areaNameColumnIndex}");
                    continue;
                }
                // A row whose name cell or value cell is empty is skipped, and scanning goes on
                // with the next row.
                if (areaNameRange.Value == null || areaValueRange.Value == null) { continue; }

                PuCell currentRangeCell = new PuCell(ConstantsExcel.Instance.Application, sheetName, i, areaNameColumnIndex);
                PuCell currentRangeValueCell = new PuCell(ConstantsExcel.Instance.Application, sheetName, i, areaValueColumnIndex);
                string text = currentRangeCell.Text;
                // A name cell that has a value but empty displayed text ends the scan, so no later
                // rows are read.
                if (string.IsNullOrEmpty(text)) { break; }

                // The area keeps the raw value, the local-language formula and the displayed text
                // of the value cell. CreateDictEntries in the base class decides which keys it is
                // stored under.
                ZaltaVan.Model.Library.Maps.PuMapArea area = new ZaltaVan.Model.Library.Maps.PuMapArea(ZaltaVan.Model.Enums.OfficeApplication.Excel, text, currentRangeValueCell.Value, currentRangeValueCell.FormulaLocal, currentRangeValueCell.Text);
                CreateDictEntries(areasDict, area);
            }

            return areasDict;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Gets the selected shape
        /// </summary>
        /// <returns>The selected shape</returns>
        protected override OfficeShape GetSelectedMapShape()
        {
            try
            {
                // Any failure, such as a selection without a ShapeRange, is caught and turned into
                // a null result. Otherwise the first selected shape is wrapped.
                Shape shape = ((ConstantsExcel.Instance.Application.Selection as dynamic).ShapeRange as ShapeRange)?.Item(1);
                OfficeShape selectedShape = new ExcelShape(shape);

                return selectedShape;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Unselects all shapes
        /// </summary>
        protected override void UnselectShapes()
        {
            // The work is handed to the worksheet manager, which the base class reaches through
            // this override.
            WorksheetManager.Instance.UnSelectShapes();
        }

        #endregion
    }
}
