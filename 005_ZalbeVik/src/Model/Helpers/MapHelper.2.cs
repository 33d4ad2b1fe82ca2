/*
 * Keeps data-map shapes in an Excel workbook in step with their data ranges. Each map is a grouped
 * shape found by its alternative text; its area names and values are read from two columns of a
 * named sheet range into a dictionary. That dictionary goes to the base helper's update routines
 * and is then serialized into each group item's alternative text. The settings last applied to
 * each shape are cached by shape Id so the next update can compare against them. Updates turn
 * screen updating off and, in their finally blocks, turn it back on and return to the sheet that
 * was active before.
 */
using System;
using System.Collections.Generic;
using ZaltaVan.Model;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Maps;
using ZaltaVan.ViewModels.Library.Maps;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Interfaces;
using Excel = Microsoft.Office.Interop.Excel;

using ZalbeVik.Model;
using ZalbeVik.Model.Helpers;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.Helpers
{
    /// <summary>
    /// Adds the Excel side to the shared map logic in the base class: selection, unselection,
    /// reading sheet cells and activating sheets.
    /// </summary>
    internal class MapHelper : PuMapHelper, IMapHelper
    {
        #region Constructors
        public MapHelper(IPuServiceProvider serviceProvider)
        {
            // The cache starts empty, so the first update of each shape compares against a fresh
            // MapSettings.
            _mapSettingsDictionary = new Dictionary<int, MapSettings>();
            _serviceProvider = serviceProvider;
        }
        #endregion Constructors

        #region Methods
        public void EditMapDesign()
        {
            // Without a valid license only a warning is logged; the null-conditional call also
            // does nothing when no task pane service is registered.
            if (LicenseManager.Instance.IsValidLicense)
            {
                _serviceProvider.GetService<ITaskPaneManagerService>()?.ShowTaskPane(TaskPane.TaskPaneEnum.Maps);
            }
            else
            {
                LogHelper.Warning("This feature is only available in Premium version");
            }
        }

        public bool HasMaps()
        {
            // True when the workbook has at least one shape carrying the data-map marker as its
            // alternative text.
            return WorkbookManager.Instance.HasShapesWithAlternativeText("POWER_USER_DATA_MAP");
        }

        public void RefreshMaps()
        {
            // Captured before any work so the finally block can go back to this sheet even if an
            // update activates another sheet or a step throws.
            string sheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {

                ConstantsExcel.Instance.Application.ScreenUpdating = false;
                List<OfficeShape> mapShapes = WorkbookManager.Instance.GetShapesWithAlternativeText("POWER_USER_DATA_MAP");
                // Works from the last map to the first, clearing the selection before each one.
                for (int i = mapShapes.Count - 1; i >= 0; i--)
                {
                    UnselectShapes();
                    OfficeShape officeShape = mapShapes[i];

                    // Settings are read outside UpdateMap's own try block, so an exception here
                    // skips the usage count and leaves the loop, though the finally block still
                    // runs.
                    MapSettings mapSettings = GetMapSettings(officeShape);
                    UpdateMap(officeShape, mapSettings);
                }

                // Counted once per refresh, not once per map.
                FeatureUsageManager.Update("EXCEL.LIBRARY.MAPS.UPDATE", 1);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName].Activate();
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }

        }

        private MapSettings GetMapSettings(OfficeShape officeShape)
        {
            MapsGroup mapsGroup = InitializeMapsGroup(officeShape);
            // No change handler is attached, because these settings are only used to redraw the
            // map, not edited in a pane.
            List<RangeSettingsViewModel> rangesSettings = GetRangesSettings(mapsGroup, null);
            return GetMapSettings(officeShape, mapsGroup, rangesSettings);
        }

        public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapsGroup);
            // Areas are read fresh from the sheet on every call, and the workbook's colour helper
            // is passed to the base logic.
            List<RangeSettingsViewModel> rangesSettings = base.GetRangesSettings(mapsGroup, areaDictionary, ConstantsExcel.Instance.ColorHelper, onRangeSettingsViewModelChanged, false);
            return rangesSettings;
        }

        public RangeSettings CreateRangeSettings(MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapsGroup);
            // Both flags go to the base method unchanged, together with the freshly read areas and
            // the colour helper.
            RangeSettings rangeSettings = base.CreateRangeSettings(mapsGroup, areaDictionary, ConstantsExcel.Instance.ColorHelper, firstCreation, isInDesignMode);
            return rangeSettings;
        }

        public void FixPptToExcelPaste()
        {
            dynamic shapeRange = ConstantsExcel.Instance.Application.Selection.ShapeRange;
            // Only the first shape of the selection is used; COM shape ranges are one-based.
            ExcelShape shape = new ExcelShape(shapeRange[1]);

            foreach (OfficeShape groupItem in shape.GroupItems)
            {
                // Names are lowercased before matching, so these prefixes must stay lowercase; the
                // two gradient prefixes here also match the rule below.
                if (groupItem.NameToLower.StartsWith("etiquette - rangecolorlegend - dark - number - ") ||
                   groupItem.NameToLower.StartsWith("etiquette - gradientcolorlegend - dark - minvalue") ||
                   groupItem.NameToLower.StartsWith("etiquette - gradientcolorlegend - dark - maxvalue"))
                {
                    // Legend number labels and gradient min/max labels are kept on one line.
                    groupItem.WordWrap = Microsoft.Office.Core.MsoTriState.msoFalse;
                }

                if (groupItem.NameToLower.StartsWith("etiquette - gradientcolorlegend - dark - "))
                {
                    groupItem.Visible = Microsoft.Office.Core.MsoTriState.msoTrue;
                }
            }
        }

        public Excel.Shape CreateMapData(Excel.Worksheet worksheet, string mapName, List<PuMapArea> areas)
        {
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                Excel.Shape shape = null;
                // Takes the first shape on the worksheet and ignores the rest.
                foreach (Excel.Shape shape1 in worksheet.Shapes)
                {
                    shape = shape1;
                    break;
                }

                if (shape == null)
                {
                    // A sheet with no shapes gives a warning and null; the finally block still
                    // turns screen updating back on.
                    LogHelper.Warning($"An error occurred while creating the map '{mapName}' data");
                    return null;
                }

                MapsGroup mapsGroup = CreateMapData(worksheet, areas, null);

                // The map's data is stored in the shape itself as serialized alternative text.
                shape.AlternativeText = mapsGroup.Serialize();
                return shape;
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        public Excel.Shape GetMapShape(Excel.Worksheet worksheet)
        {
            // Picks the first shape on the sheet, matching the shape CreateMapData writes to.
            return worksheet.Shapes.Item(1);
        }

        public void UpdateMap(OfficeShape officeShape, MapSettings mapSettings)
        {
            string sheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = false;

                MapsGroup mapsGroup = InitializeMapsGroup(officeShape);

                Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapsGroup);

                // A shape not updated before is compared against default settings.
                if (!_mapSettingsDictionary.TryGetValue(officeShape.Id, out MapSettings lastMapSettings))
                {
                    lastMapSettings = new MapSettings();
                }

                // Old and new settings are passed together so the value update can tell what
                // changed; the fourth argument is always a new, empty dictionary.
                UpdateMapValues(officeShape, areaDictionary, mapSettings, new Dictionary<string, PuMapArea>(), lastMapSettings);

                UpdateMapShape(officeShape, mapSettings, mapsGroup);

                // Cached only after both steps succeed; when either throws, the error is logged,
                // not rethrown, and the previous settings stay cached.
                _mapSettingsDictionary[officeShape.Id] = mapSettings;
            }
            catch (Exception exc)
            {
                LogHelper.Error(exc);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName].Activate();
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        public void UpdateMapShape(OfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            base.UpdateMapShapeCommon(mapShape, mapSettings, mapsGroup);

            // The area dictionary is read from the sheet again here because this method can be
            // called on its own, not only from UpdateMap.
            Dictionary<string, PuMapArea> areaDictionary = GetAreaDictionary(mapsGroup);

            // For each shape, modify the alternative text with the current values
            foreach (OfficeShape shape in mapShape.GroupItems)
            {
                // The area dictionary uses the default, case-sensitive comparer, so only keys
                // stored in lowercase can match this lowercased name.
                string shapeNameLower = shape.Name.ToLower();

                // Do not do this on these shapes used to save design information
                if (shapeNameLower.StartsWith("POWER_USER_DATA_MAP_TITLE".ToLower())) continue;
                if (shapeNameLower.StartsWith("POWER_USER_DATA_MAP_STORAGE".ToLower())) continue;
                if (shapeNameLower.StartsWith("ignore")) continue;
                if (shapeNameLower.StartsWith("etiquette -")) continue;

                // A group item named after no area with a value in the data range is skipped,
                // so its stored data is left as it is.
                PuMapArea mapArea;
                if (!areaDictionary.TryGetValue(shapeNameLower, out mapArea)) continue;
                shape.AlternativeText = mapArea.Serialize();
            }
        }

        #endregion Methods

        #region Internal and private methods

        internal Dictionary<string, PuMapArea> GetAreaDictionary(MapsGroup mapsGroup)
        {
            // The named range gives both the cell bounds and the sheet holding them, which need
            // not be the active sheet.
            PuRange range = ExcelChart.Instance.GetRange(mapsGroup.RangeName, out string sheetName);
            Excel.Worksheet worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName];

            Dictionary<string, PuMapArea> areas = new Dictionary<string, PuMapArea>();

            // The first row of the range is a header and is skipped; with StartRow 2 and Rows 5,
            // rows 3 to 6 are read.
            int firstRow = range.StartRow + 1;
            int lastRow = range.StartRow + range.Rows - 1;
            Excel.Worksheet currentSheet = (Excel.Worksheet)ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName];
            for (int row = firstRow; row <= lastRow; row++)
            {
                // Each row pairs an area name in the first column with its value in the column to
                // its right.
                int firstCol = range.StartColumn;

                int secondCol = range.StartColumn + 1;
                Excel.Range nameCell = worksheet.Cells[row, firstCol] as Excel.Range;
                Excel.Range valueCell = worksheet.Cells[row, secondCol] as Excel.Range;
                if (nameCell == null || valueCell == null)
                {
                    LogHelper.Error($"Could not get the map cell from the given information. Row: {row} | Column: {firstCol}");
                    continue;
                }

                // Rows where either cell is blank are skipped, but reading goes on with the next
                // row.
                if (nameCell.Value == null || valueCell.Value == null)
                {
                    continue;
                }

                PuCell nameCell2 = new PuCell(currentSheet.Cells[row, firstCol], row, firstCol);
                PuCell valueCell2 = new PuCell(currentSheet.Cells[row, secondCol], row, secondCol);

                string name = nameCell2.Text;
                // A name cell that holds a value but shows no text stops the whole read, so later
                // rows are never added.
                if (string.IsNullOrEmpty(name)) break;

                PuMapArea mapArea = new PuMapArea(name, valueCell2.Value, valueCell2.FormulaLocal, valueCell2.Text);

                // Entries go through CreateDictEntries, which decides the dictionary keys for each
                // area.
                CreateDictEntries(areas, mapArea);
            }

            return areas;
        }

        #endregion Internal and private methods

        #region Overrids
        protected override OfficeShape GetSelectedMapShape()
        {
            try
            {
                // If the selection holds no shapes, accessing ShapeRange throws, and the catch
                // turns that into null.
                Excel.Shape shape1 = (ConstantsExcel.Instance.Application.Selection.ShapeRange as Excel.ShapeRange)?.Item(1);
                OfficeShape shape = new ExcelShape(shape1);
                return shape;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected override void UnselectShapes()
        {
            // Clearing goes through the worksheet manager, so the base refresh logic needs no
            // Excel-specific calls.
            WorksheetManager.Instance.UnSelectShapes();
        }
        #endregion Overrids

        #region IMapHelper
        /// <summary>
        /// These explicit interface members only forward to the base class, so callers holding an
        /// IMapHelper reach the shared logic.
        /// </summary>
        void IMapHelper.SetMapDataColumnTitles(Excel.Worksheet worksheet)
        {
            base.SetMapDataColumnTitles(worksheet);
        }

        List<PuMapArea> IMapHelper.GetAreasWithPptShape(global::Microsoft.Office.Interop.PowerPoint.Shape shapeToCopy, bool randomizeValue)
        {
            return base.GetAreasWithPptShape(shapeToCopy, randomizeValue);
        }
        #endregion IMapHelper

        /// <summary>
        /// Forwards to the base logic that reads whether values are shown for the given map shape.
        /// </summary>
        bool IMapHelper.GetShowValues(OfficeShape officeShape)
        {
            return base.GetShowValues(officeShape);
        }
    }
}
