/*
 * Keeps data maps in an Excel workbook in step with their data ranges. It finds map shapes by
 * their alternative-text marker, reads each map's data range into a dictionary of areas, and
 * writes each area back onto the matching group item of the map shape. Refreshing all maps and
 * updating one map both go through UpdateMap. UpdateMap remembers, for each shape id, the settings
 * it applied last. It also remembers the area dictionary from the last update, and passes both to
 * UpdateMapValues as the previous state. Both entry points freeze the screen and reactivate the
 * sheet that was active before they ran.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.Library.Maps;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using ZaltaVan.Model.FeatureUsages;
using IOfficeShape = PuOfficeComWrapper.Office.IOfficeShape;
using Excel = Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Office;
using PuCommon.Model.Helpers;
using PuTranslations;
using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;

namespace ZalbeVik.Model.Helpers
{
    class MapHelper : PuMapHelper, IMapHelper
    {
        /// <summary>
        /// Source of services; the task pane manager is resolved from it on demand.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Settings last applied to each map, keyed by shape id; UpdateMap uses an entry as the
        /// previous settings and falls back to a fresh MapSettings when there is none.
        /// </summary>
        private readonly Dictionary<int, MapSettings> _mapSettingsDictionary;
        /// <summary>
        /// Area dictionary from the most recent UpdateMap. It is a single field, not kept per
        /// shape, so it holds the areas of whichever map was updated last. It stays null until the
        /// first update.
        /// </summary>
        private Dictionary<string, PuMapArea> _mapAreasBeforeEdition;

        public MapHelper(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
            : base(customUiUpdater, serviceProvider.GetService<IOfficeColorProvider>(), serviceProvider.GetService<PuOfficeComWrapper.Office.IOfficeColorManager>(),
                serviceProvider.GetService<PuCommon.Model.Versions.Office.PU.IInstallationService>(), serviceProvider.GetService<ZaltaVan.Model.Interfaces.IVersionManager>(),
                serviceProvider.GetService<PuCommon.Model.Notifications.INotificationManager>(), serviceProvider.GetService<PuCommon.Model.Email.IEmailService>(),
                serviceProvider.GetService<PuCommon.Model.Actions.IEmailActions>())
        {
            _mapSettingsDictionary = new Dictionary<int, MapSettings>();
            _serviceProvider = serviceProvider;
        }

        public void EditMapDesign()
        {
            // Without a valid license, only a warning is logged and the task pane is not opened.
            if (LicenseManager.Instance.IsValidLicense)
            {
                var taskPaneService = _serviceProvider.GetService<ITaskPaneManagerService>();
                taskPaneService?.ShowTaskPane(TaskPaneEnum.Maps);
            }
            else
            {
                LogHelper.Warning("This feature is only available in Premium version", true);
            }
        }

        public bool HasMaps()
        {
            // A workbook has maps when any shape carries the map marker in its alternative text.
            var officeShapes = WorkbookManager.Instance.HasShapesWithAlternativeText("POWER_USER_DATA_MAP");

            return officeShapes;
        }

        public void RefreshMaps()
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                RefreshMapsImplementation();
            }
        }

        private void RefreshMapsImplementation()
        {
            string activeSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                var officeShapes = WorkbookManager.Instance.GetShapesWithAlternativeText("POWER_USER_DATA_MAP");

                // Walks the marker shapes from last to first; each map is cleared of selection
                // first, then rebuilt from its own range settings.
                for (int i = officeShapes.Count - 1; i >= 0; i--)
                {
                    UnselectShapes();
                    var officeShape = officeShapes[i];
                    var mapSettings = GetMapSettings(officeShape);

                    UpdateMap(officeShape, mapSettings);
                }

                // Counted once per refresh, not once per map.
                FeatureUsageHelper.Update("EXCEL.LIBRARY.MAPS.UPDATE", 1);
            }
            finally
            {
                // Runs even when an update throws, so the user is left on the sheet they started
                // from.
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(activeSheetName).Activate();
            }
        }

        private MapSettings GetMapSettings(IOfficeShape officeShape)
        {
            // Settings are rebuilt from the shape and its range, not taken from
            // _mapSettingsDictionary.
            MapsGroup mapsGroup = InitializeMapsGroup(officeShape);

            List<RangeSettingsViewModel> rangeSettingsViewModels = GetRangesSettings(mapsGroup, null);

            return GetMapSettings(officeShape, mapsGroup, rangeSettingsViewModels);
        }

        public List<RangeSettingsViewModel> GetRangesSettings(MapsGroup mapsGroup, EventHandler<RangeSettingsViewModel> onRangeSettingsViewModelChanged, bool isInDesignMode = false)
        {
            var dictAreas = GetAreaDictionary(mapsGroup);

            // Design mode is always passed as false here, whatever the caller gave.
            return GetRangesSettings(mapsGroup, dictAreas, onRangeSettingsViewModelChanged, isInDesignMode: false);
        }

        public RangeSettings CreateRangeSettings(MapsGroup mapsGroup, bool firstCreation, bool isInDesignMode)
        {
            var dictAreas = GetAreaDictionary(mapsGroup);

            return CreateRangeSettings(mapsGroup, dictAreas, firstCreation, isInDesignMode);
        }

        public Excel.Shape GetMapShape(Excel.Worksheet worksheet)
        {
            // Shapes.Item is 1-based, so this is the sheet's first shape.
            var shape = worksheet.Shapes.Item(1);

            return shape;
        }

        public override void SetInitialMapSettings(IOfficeShape officeShape, MapSettings mapSettings)
        {
            // Seeds the previous settings, so that the first UpdateMap on this shape compares
            // against these settings instead of an empty MapSettings.
            _mapSettingsDictionary[officeShape.Id] = mapSettings;
        }

        public override void UpdateMap(IOfficeShape officeShape, MapSettings mapSettings)
        {
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                UpdateMapImplementation(officeShape, mapSettings);
            }
        }

        private void UpdateMapImplementation(IOfficeShape officeShape, MapSettings mapSettings)
        {
            string activeSheetName = ConstantsExcel.Instance.ActiveSheet.Name;
            try
            {
                var mapsGroup = InitializeMapsGroup(officeShape);

                // Update Excel part
                var dictAreas = GetAreaDictionary(mapsGroup);

                // A shape with no recorded settings is treated as having default settings before
                // this edit.
                if (!_mapSettingsDictionary.TryGetValue(officeShape.Id, out MapSettings currentMapSettings))
                {
                    currentMapSettings = new MapSettings();
                }

                // On the very first update no earlier areas exist, so an empty dictionary stands
                // in as the previous state.
                UpdateMapValues(officeShape, dictAreas, mapSettings, _mapAreasBeforeEdition ?? new Dictionary<string, PuMapArea>(), currentMapSettings);

                // Update shape part
                UpdateMapShape(officeShape, mapSettings, mapsGroup);

                // Stored only after both parts succeed; if either throws, the catch below logs it
                // and the previous state stays for the next call.
                _mapSettingsDictionary[officeShape.Id] = mapSettings;
                _mapAreasBeforeEdition = dictAreas;
            }
            catch (Exception ex)
            {
                // Errors are logged, not rethrown, so RefreshMaps continues with the remaining
                // maps.
                LogHelper.Error(ex, true);
            }
            finally
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(activeSheetName).Activate();
            }
        }

        public void UpdateMapShape(IOfficeShape mapShape, MapSettings mapSettings, MapsGroup mapsGroup)
        {
            base.UpdateMapShapeCommon(mapShape, mapSettings, mapsGroup);

            // Reads the data range again after the common shape update.
            var dictAreas = GetAreaDictionary(mapsGroup);
            foreach (IOfficeShape shape in mapShape.GroupItemsOfficeShape)
            {
                var key = shape.Name.ToLower();
                // Title, storage, "ignore…" and "etiquette -…" items are not areas and keep their
                // alternative text.
                if (!key.StartsWith("POWER_USER_DATA_MAP_TITLE".ToLower()) && !key.StartsWith("POWER_USER_DATA_MAP_STORAGE".ToLower())
                    && !key.StartsWith("ignore")
                    && !key.StartsWith("etiquette -"))
                {
                    // A group item whose lower-cased name has no row with a value in the data
                    // range is skipped, so its stored data is left as it is.
                    if (!dictAreas.TryGetValue(key, out var mapArea))
                        continue;

                    // The area's serialized form becomes the item's alternative text, so the shape
                    // carries its own copy of the row data.
                    shape.AlternativeText = mapArea.Serialize();
                }
            }
        }

        internal Dictionary<string, PuMapArea> GetAreaDictionary(MapsGroup mapsGroup)
        {
            // The range's first row is a header. The first column holds the area's text, and the
            // column to its right holds its value.
            PuRange range = ExcelChartHelper.GetRange(mapsGroup.RangeName, out string sheetName);

            Excel.Worksheet sheet = ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[sheetName];

            Dictionary<string, PuMapArea> dictAreas = new Dictionary<string, PuMapArea>();

            // Data rows exclude the header. For example, StartRow 2 with Rows 5 scans rows 3
            // through 6.
            var rowAreaBegin = range.StartRow + 1;
            var rowAreaEnd = (range.StartRow + range.Rows - 1);

            for (int row = rowAreaBegin; row <= rowAreaEnd; row++)
            {
                var columnAreaNameBegin = range.StartColumn;
                var columnAreaNameEnd = (range.StartColumn + 1);

                var formulaCell = sheet.Cells[row, columnAreaNameBegin] as Excel.Range;
                var valueCell = sheet.Cells[row, columnAreaNameEnd] as Excel.Range;

                // A cell that cannot be read is logged, and only that row is skipped.
                if (formulaCell == null || valueCell == null)
                {
                    LogHelper.Error($"Could not get the map cell from the given information. Row: {row} | Column: {columnAreaNameBegin}", true);
                    continue;
                }

                // A row is used only when both cells hold a value. Rows with a blank cell are
                // skipped and do not end the scan.
                if (formulaCell.Value != null && valueCell.Value != null)
                {
                    var cellValueOffice = new PuCell((Excel.Range)sheet.Cells[row, columnAreaNameBegin], row, columnAreaNameBegin);
                    var cellTextOffice = new PuCell((Excel.Range)sheet.Cells[row, columnAreaNameEnd], row, columnAreaNameEnd);

                    string serializedString = cellValueOffice.Text;

                    // A name cell that has a value but displays no text ends the scan; rows below
                    // it are not read.
                    if (string.IsNullOrEmpty(serializedString))
                    {
                        break;
                    }

                    // The area keeps the value cell's raw value, local-language formula and
                    // displayed text.
                    var puMapArea = new PuMapArea(serializedString, cellTextOffice.Value, cellTextOffice.FormulaLocal,
                        cellTextOffice.Text);

                    CreateDictEntries(dictAreas, puMapArea);
                }
            }

            return dictAreas;
        }

        protected override IOfficeShape GetSelectedMapShape()
        {
            try
            {
                // Selection is late-bound, so a selection without a ShapeRange throws. The catch
                // turns that, and any other failure, into a null result.
                var selection = ConstantsExcel.Instance.Application.Selection;
                var shapeRange = selection.ShapeRange as Microsoft.Office.Interop.Excel.ShapeRange;
                // Only the first shape of a multi-shape selection is used.
                var mapShape = shapeRange?.Item(1);
                IOfficeShape mapOfficeShape = new ExcelShape(mapShape);
                return mapOfficeShape;
            }
            catch (Exception)
            {
                return null;
            }
        }

        protected override void UnselectShapes()
        {
            // Clearing the selection is delegated to the worksheet manager.
            WorksheetManager.Instance.UnSelectShapes();
        }

        void IMapHelper.SetMapDataColumnTitles(Microsoft.Office.Interop.Excel.Worksheet worksheet)
        {
            // The explicit IMapHelper implementations expose the base class members through the
            // interface.
            base.SetMapDataColumnTitles(worksheet);
        }

        bool IMapHelper.GetShowValues(IOfficeShape officeShape)
        {
            return base.GetShowValues(officeShape);
        }
    }
}
