/*
 * Inserts library content into Excel through a lazily created singleton: pictures and icons go
 * straight onto the active worksheet, while maps and charts come from a PowerPoint source shape.
 * That shape is copied to the clipboard and pasted into a freshly created, activated worksheet.
 * For charts, the source chart's data (tables, cells, number formats and series formulas) is
 * captured into a ChartWorksheet before PowerPoint is closed. It is then written onto the new
 * sheet, and series references are repointed at that sheet. The steps share the Excel application
 * held by ConstantsExcel, the clipboard and the active sheet or chart, so each worksheet must be
 * activated before anything is pasted into it.
 */
using System;
using System.ComponentModel;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model.Helpers.Extensions;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Ppt;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.ViewModels.Library.Pictures.Pexels;
using ZaltaVan.Views.Library;
using ZalbeVik.Model;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Library.Charts;
using ZalbeVik.Model.Library.Charts.Content;
using ZalbeVik.Views.Library;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using ZaltaVan.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PowerPoint = Microsoft.Office.Interop.PowerPoint;
using Shape = Microsoft.Office.Interop.Excel.Shape;
using XlChartType = Microsoft.Office.Core.XlChartType;
using XlHAlign = Microsoft.Office.Interop.Excel.XlHAlign;
using XlVAlign = Microsoft.Office.Interop.Excel.XlVAlign;
using PuCommon.Model.Logging;

namespace ZalbeVik.ViewModels.Library
{
    internal class PuExcelInserter : OfficeInserter
    {
        /// <summary>
        /// Guards the lazy creation in Instance so concurrent first calls create a single object.
        /// </summary>
        private static readonly object Lock = new object();
        /// <summary>
        /// Typed as the base inserter because callers reach this object only through OfficeInserter
        /// members.
        /// </summary>
        private static OfficeInserter _instance;

        /// <summary>
        /// Private, so Instance is the only way to obtain an object; every instance belongs to the
        /// ZalbeVik library.
        /// </summary>
        private PuExcelInserter()
        {
            CurrentLibrary = LibraryType.ZalbeVik;
        }

        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the object exists, and
        /// the inner test stops a second thread that waited on the lock from creating another
        /// instance.
        /// </summary>
        public static OfficeInserter Instance
        {
            get
            {
                if (_instance == null)
                    lock (Lock)
                    {
                        if (_instance == null)
                            _instance = new PuExcelInserter();
                    }

                return _instance;
            }
        }


        /// <summary>
        /// These host flags let shared inserter code choose Excel-specific paths.
        /// </summary>
        public override bool IsWord => false;
        public override bool IsExcel => true;
        public override bool IsPowerPoint => false;

        // Templates
        public override bool CanInsertExcelTemplates => true;
        public override bool CanInsertWordTemplates => false;
        public override bool CanInsertTemplates => false;

        // Charts
        public override bool CanInsertCharts => true;
        public override bool CanInsertTombstones => false;

        /// <summary>
        /// Each read builds a new view rather than reusing one.
        /// </summary>
        public override LibraryUserControl TemplatesLibraryUserControl => new InsertExcelTemplatesView();


        public override void OpenLibraryPane(LibraryType libraryType)
        {
            // The true argument opens the pane for the requested library.
            ActionsExcel.ToggleLibraryPane(true, libraryType);
        }

        #region INSERTER INTERFACE IMPLEMENTATION

        #region PICTURES

        public override void InsertPictureFromComputer()
        {
            try
            {
                // Delegates to Excel's built-in insert-picture command; any failure is logged and
                // swallowed, so callers get no signal.
                ConstantsExcel.Instance.Application.CommandBars.ExecuteMso(PICTURE_INSERT_FROM_FILE);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public override void InsertPictureFromBing()
        {
            try
            {
                // Opens Office's own online picture dialog by its control id; errors are only
                // logged.
                ConstantsExcel.Instance.Application.CommandBars.ExecuteMso("ClipArtInsertDialog");
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        #endregion PICTURES

        #region EXCEL MAPS

        /// <summary>
        /// Builds a map on a new sheet in a fixed order: create and activate the sheet, insert and
        /// fix up the pasted map, group it with a title, generate its data, apply default coloring
        /// and open the design editor. It returns false when no map shape results or when any step
        /// throws.
        /// </summary>
        public override bool InsertMap(PuImage puImage, Assembly assembly)
        {
            try
            {
                var mapName = puImage.FileNameWithoutExtension;

                // The sheet is named from the description and activated before the map is
                // inserted, since pastes through ActiveSheet target whichever sheet is active.
                Worksheet worksheetMapData = WorkbookManager.Instance.CreateMapWorksheet(puImage.Description);

                worksheetMapData.Activate();

                var mapAreas = InsertPptMapShape(puImage, assembly);

                MapHelper.Instance.FixPptToExcelPaste();

                // Must run before CreateMapDatas, because it moves the map shape and groups it
                // with the title and storage shapes.
                CreateMapTitleShape(puImage.Description, worksheetMapData);

                var mapShape = MapHelper.Instance.CreateMapDatas(worksheetMapData, mapName, mapAreas);

                if (mapShape == null)
                    return false;

                var puMap = new ExcelShape(mapShape);

                // Aspect ratio is fixed only on shapes that are not locked, so later resizing
                // keeps the map's proportions.
                if (!mapShape.IsLocked()) mapShape.LockAspectRatio = MsoTriState.msoTrue;

                var mapSettings = new MapSettings();

                // Coloring follows the default MapSettings: SimpleColor uses the theme's first
                // accent color as gradient and shows the legend. ByRanges only logs a warning and
                // keeps the settings unchanged. Any other value throws, which the outer catch
                // turns into a false result.
                switch (mapSettings.MapColoring)
                {
                    case MapColoringType.SimpleColor:
                        var blueColor = new PuColor(ConstantsExcel.Instance.ColorHelper.ThemeColorAccent1.HexaColor);
                        mapSettings.GradientColor = blueColor;
                        mapSettings.ShowColorLegend = true;
                        break;
                    case MapColoringType.ByRanges:
                        LogHelper.Warning("Ranges coloring type should not be the default one");
                        break;
                    default:
                        throw new InvalidEnumArgumentException();
                }

                MapHelper.Instance.UpdateMap(puMap, mapSettings);

                NotificationManager.AddNotification(new LeftPositionNotification(string.Format(Translations.NOTIFICATION_TEXT_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, puImage.Description),
                    Translations.NOTIFICATION_TITLE_THE_MAP_X_HAS_BEEN_INSERTED_RIGHT_CLICK_IT_AND_SELECT_EDIT_MAP_DESIGN_TO_CUSTOMIZE_IT, NotificationType.MapDone, 7));

                // The map sheet is activated again before the design editor opens, so the editor
                // works on it.
                worksheetMapData.Activate();
                MapHelper.Instance.EditMapDesign();

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
        }

        #endregion EXCEL MAPS

        #region EXCEL CHARTS

        /// <summary>
        /// Creates a new worksheet for the chart, pastes the PowerPoint chart there, and recreates
        /// its data above the chart. It returns false if the first shape on the sheet holds no
        /// chart, or if anything throws.
        /// </summary>
        public override bool InsertChart(PuImage puImage, Assembly assembly)
        {
            try
            {
                    // Screen updating is off for the whole insertion; the finally block turns it
                    // back on after success, early return or exception.
                    ConstantsExcel.Instance.Application.ScreenUpdating = false;
                    
                string chartName = puImage.FileNameWithoutExtension;

                // Frees the name for the new sheet: an existing sheet with the same name gets "
                // (1)" appended, so a sheet called "Pie" becomes "Pie (1)".
                if (PuWorkbookManager.Instance.IsSheetNameUsed(ConstantsExcel.Instance.Application, chartName))
                    PuWorkbookManager.Instance.SetSheetName(ConstantsExcel.Instance.Application,
                        ConstantsExcel.Instance.Application.Worksheets[chartName], chartName + " (1)");

                ChartWorksheet chartWorksheet;
                Worksheet worksheetChart = WorkbookManager.Instance.CreateChartWorksheet(chartName);
                worksheetChart.Activate();

                chartWorksheet = InsertPptChartShapeInExcel(puImage, assembly);

                // The captured series formulas and range addresses still name the source data
                // sheet. When that name differs from the new sheet's name, references are
                // rewritten to the new name, always in quoted form. For example, Sheet1!$B$2
                // becomes 'Pie'!$B$2 for a sheet named Pie.
                if (chartWorksheet.Name != worksheetChart.Name)
                {
                    foreach (var chartSerie in chartWorksheet.SeriesCollection)
                    {
                        // The quoted form is tested first; the unquoted branch catches references
                        // written without quotes.
                        if (chartSerie.Formula.Contains("'" + chartWorksheet.Name + "'!"))
                            chartSerie.Formula = chartSerie.Formula.Replace("'" + chartWorksheet.Name + "'!", "'" + worksheetChart.Name + "'!");
                        else if (chartSerie.Formula.Contains(chartWorksheet.Name + "!"))
                            chartSerie.Formula = chartSerie.Formula.Replace(chartWorksheet.Name + "!", "'" + worksheetChart.Name + "'!");
                    }

                    foreach (var chartRange in chartWorksheet.Ranges)
                    {
                        if (chartRange.Address.Contains("'" + chartWorksheet.Name + "'!"))
                            chartRange.Address = chartRange.Address.Replace("'" + chartWorksheet.Name + "'!", "'" + worksheetChart.Name + "'!");
                        else if (chartRange.Address.Contains(chartWorksheet.Name + "!"))
                            chartRange.Address = chartRange.Address.Replace(chartWorksheet.Name + "!", "'" + worksheetChart.Name + "'!");
                    }
                }

                // Only the first shape is examined, because the loop always ends after one pass.
                // It is the chart itself or a group containing one.
                foreach (dynamic item in worksheetChart.Shapes)
                {
                    dynamic groupedItem = null;
                    bool hasChart = (MsoTriState)item.HasChart == MsoTriState.msoTrue;
                    if (hasChart)
                        groupedItem = item;
                    else
                    {
                        if ((MsoShapeType)item.Type == MsoShapeType.msoGroup)
                        {
                            foreach (var groupItem in item.GroupItems)
                            {
                                var isGrpItemChart = (MsoTriState)groupItem.HasChart == MsoTriState.msoTrue;
                                if (isGrpItemChart)
                                {
                                    groupedItem = groupItem;
                                    break;
                                }
                            }
                        }
                    }

                    if (groupedItem == null)
                    {
                        LogHelper.Warning(string.Format("Shape {0} does not contain a chart.", item.Name));
                        return false;
                    }
                    else
                    {
                        // Free floating keeps the chart from moving or resizing while data is
                        // written into cells and columns are autofitted below it.
                        item.Placement = XlPlacement.xlFreeFloating;

                        Worksheet worksheet = worksheetChart;
                        // The chart made active by the paste is preferred; otherwise the chart
                        // found in the shape is used.
                        Chart chart = ConstantsExcel.Instance.Application.ActiveChart;
                        if (chart == null)
                            chart = groupedItem.Chart;

                        // The returned range is the sheet's used range, so the chart top becomes
                        // its bottom edge: a used range with top 0 and height 150 puts the chart
                        // at 150.
                        Range topLeftCellRange = CreateChartDatas(worksheet, chart, chartWorksheet);

                        // Place the chart under the datas
                        item.Top = topLeftCellRange.Top + topLeftCellRange.Height;
                        WorksheetManager.Instance.UnSelectShapes();
                    }
                    break;
                }

                worksheetChart.Activate();

                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
            finally
            {
                ConstantsExcel.Instance.Application.ScreenUpdating = true;
            }
        }

        /// <summary>
        /// Opens the library's PowerPoint source, copies its shape, and captures the chart's data
        /// before PowerPoint is closed, then pastes the copy into the active sheet. The returned
        /// ChartWorksheet is never null; a fresh ChartWorksheet(false) is returned when no chart is
        /// found or no data is captured.
        /// </summary>
        protected ChartWorksheet InsertPptChartShapeInExcel(PuImage puImage, Assembly assembly)
        {
            ChartWorksheet chartWorksheet = null;

            PowerPoint.Application pptApplication = null;
            PowerPoint.Presentation presentation = null;
            try
            {
                PowerPoint.Shape pptShape = GetPptShape(ref pptApplication, ref presentation, puImage, assembly);

                // The copy happens first so the clipboard holds the whole shape, including any
                // group, for the later paste.
                pptShape.Copy();

                PowerPoint.Shape pptChartShape = null;
                // A plain chart shape is used as is; for a group, the first chart among its items
                // is taken.
                if (pptShape.IsChart())
                    pptChartShape = pptShape;
                else if (pptShape.IsGroup())
                    foreach (PowerPoint.Shape item in pptShape.GroupItems)
                        if (item.IsChart())
                        {
                            pptChartShape = item;
                            break;
                        }

                // With no chart, the shape is still pasted. The finally block runs after this
                // return and closes the presentation.
                if (pptChartShape == null)
                {
                    InsertBasedOnClipboard();
                    return new ChartWorksheet(false);
                }

                try
                {
                    // Treemap, waterfall, sunburst and funnel charts get their data from dedicated
                    // builders chosen by the library file name. A file name not listed leaves
                    // chartWorksheet null, which becomes an empty ChartWorksheet(false) at the
                    // end.
                    if (pptChartShape.Chart.ChartType == XlChartType.xlTreemap)
                    {
                        switch (puImage.FileNameWithoutExtension)
                        {
                            case "Treemap":
                                chartWorksheet = new ChartWorksheet(true);
                                TreeMapChart.Create(chartWorksheet);
                                break;
                        }
                    }
                    else if (pptChartShape.Chart.ChartType == XlChartType.xlWaterfall)
                    {
                        switch (puImage.FileNameWithoutExtension)
                        {
                            case "Waterfall__simple_":
                                chartWorksheet = new ChartWorksheet(true);
                                WaterFallSimpleChart.Create(chartWorksheet);
                                break;
                            case "Waterfall_Financial_aggregates":
                                chartWorksheet = new ChartWorksheet(true);
                                WaterFallFinancialAggregatesChart.Create(chartWorksheet);
                                break;
                        }
                    }
                    else if (pptChartShape.Chart.ChartType == XlChartType.xlSunburst)
                    {
                        switch (puImage.FileNameWithoutExtension)
                        {
                            case "Sunburst":
                                chartWorksheet = new ChartWorksheet(true);
                                SunburstChart.Create(chartWorksheet);
                                break;
                        }
                    }
                    else if (pptChartShape.Chart.ChartType == XlChartType.xlFunnel)
                    {
                        switch (puImage.FileNameWithoutExtension)
                        {
                            case "Conversion_funnel_1":
                                chartWorksheet = new ChartWorksheet(true);
                                ConversionFunnel1.Create(chartWorksheet);
                                break;
                            case "Population_pyramid":
                                chartWorksheet = new ChartWorksheet(true);
                                PopulationPyramid.Create(chartWorksheet);
                                break;
                        }
                    }
                    else
                    {
                        // Other chart types have their embedded data workbook opened so its
                        // contents can be read. Only the first sheet is read, because the loop
                        // breaks after one pass.
                        chartWorksheet = new ChartWorksheet(false);
                        pptChartShape.Chart.ChartData.Activate();
                        Workbook pptWorkbook = pptChartShape.Chart.ChartData.Workbook as Workbook;
                        if (pptWorkbook != null)
                        {
                            foreach (Worksheet tmpWorksheet in pptWorkbook.Sheets)
                            {
                                // Tables are recorded by A1 address and name so CreateChartDatas
                                // can rebuild them as list objects.
                                foreach (ListObject table in tmpWorksheet.ListObjects)
                                    chartWorksheet.Ranges.Add(new ChartRange(
                                            table.Range.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing],
                                            table.Name) { IsTable = true, SheetName = tmpWorksheet.Name });

                                // Series are 1-based; each index is stored with its formula so the
                                // same series on the pasted chart can be found again.
                                for (int i = 1; i <= pptChartShape.Chart.SeriesCollection().Count; i++)
                                {
                                    PowerPoint.Series serie = pptChartShape.Chart.SeriesCollection(i);
                                    chartWorksheet.SeriesCollection.Add(new ChartSeries(i, serie.Formula));
                                }

                                // Every cell of the used range is copied with its formula and
                                // number format, and empty cells become empty strings. This lets
                                // CreateChartDatas rebuild the grid at the same row and column
                                // positions.
                                Range usedRange = tmpWorksheet.UsedRange;
                                for (int j = 1; j <= usedRange.Count; j++)
                                {
                                    Range cx = usedRange[j];
                                    dynamic formula = cx.Formula;
                                    if (formula == null)
                                        formula = string.Empty;

                                    chartWorksheet.Cells.Add(new ChartCell(cx.Row, cx.Column, formula) { NumberFormat = cx.NumberFormat });
                                }

                                // The source sheet name is what InsertChart looks for when it
                                // rewrites references to the new sheet.
                                chartWorksheet.Name = tmpWorksheet.Name;
                                break;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    LogHelper.Warning("An error occurred during retrieval of chart data");
                }
            }
            finally
            {
                // The presentation closes without saving. PowerPoint quits only when no
                // presentations remain, so an instance already holding the user's files keeps
                // running.
                PuPresentationManager.Instance.Close(presentation, false);

                if (pptApplication != null && pptApplication.Presentations.Count == 0)
                    pptApplication.Quit();
            }

            // Pasting after PowerPoint has closed still works because the copied shape stays on
            // the clipboard.
            InsertBasedOnClipboard();

            return chartWorksheet ?? new ChartWorksheet(false);
        }

        /// <summary>
        /// Writes the captured data onto the sheet: tables first, then each cell's formula and
        /// number format. For non-builder charts it also points series formulas at the sheet, then
        /// autofits the columns that hold content. It returns the sheet's used range, which the
        /// caller uses to place the chart.
        /// </summary>
        private Range CreateChartDatas(Worksheet worksheet, Chart chart, ChartWorksheet chartWorksheet)
        {
            int lowerCol = int.MaxValue;
            int higherCol = int.MinValue;

            foreach (ChartRange chartRange in chartWorksheet.Tables)
            {
                // Each table address becomes a list object; xlYes treats the first row as headers.
                var listObject = worksheet.ListObjects.Add(XlListObjectSourceType.xlSrcRange, worksheet.Range[chartRange.Address, Type.Missing],
                        Type.Missing, XlYesNoGuess.xlYes, Type.Missing);

                listObject.Name = chartRange.Name;
            }

            foreach (ChartCell chartCell in chartWorksheet.Cells)
            {
                worksheet.Cells[chartCell.Row, chartCell.Col].Formula = chartCell.Formula;

                if (!string.IsNullOrEmpty(chartCell.NumberFormat))
                {
                    Range range = (Range)worksheet.Cells[chartCell.Row, chartCell.Col];
                    range.NumberFormat = chartCell.NumberFormat;
                }

                // Only cells with a non-empty formula widen the column bounds. Cells in columns 2
                // to 4 autofit B through D, and with no such cells the bounds stay at their
                // initial values, so no column is autofitted.
                if (string.IsNullOrEmpty(chartCell.Formula))
                    continue;

                if (chartCell.Col < lowerCol)
                    lowerCol = chartCell.Col;

                if (chartCell.Col > higherCol)
                    higherCol = chartCell.Col;
            }

            // Builder charts skip this step; for the others each series is matched by its stored
            // index and given the captured, possibly rewritten, formula.
            if (!chartWorksheet.IsNeoChart)
                foreach (var chartSerie in chartWorksheet.SeriesCollection)
                    chart.SeriesCollection(chartSerie.Index).Formula = chartSerie.Formula;

            for (int i = lowerCol; i <= higherCol; i++)
            {
                string columnLetter = PuRange.ColumnIndexToColumnLetter(i);
                worksheet.Columns[columnLetter].Autofit();
            }

            return worksheet.UsedRange;
        }
        #endregion EXCEL CHARTS

        #endregion INSERTER INTERFACE IMPLEMENTATION

        #region STATIC HELPER METHODS

        /// <summary>
        /// Works only on the first shape on the sheet, which is the pasted map, and does nothing on
        /// an empty sheet. A title rectangle is placed at left 200 and top 50, as wide as the map
        /// and 50 high. The map moves to top 100, directly below the title. The title, an invisible
        /// storage shape and the map are then selected together and grouped.
        /// </summary>
        private static void CreateMapTitleShape(string mapDescription, Worksheet worksheet)
        {
            foreach (Shape shape in worksheet.Shapes)
            {
                // The title is created before the map moves, so its width is taken from the map's
                // current width.
                Shape title = WorksheetManager.Instance.AddShape(worksheet, MsoAutoShapeType.msoShapeRectangle, 200, 50, shape.Width, 50);

                title.RemoveShapeEffects();
                title.RemoveMargins();
                title.Fill.Visible = MsoTriState.msoFalse;
                title.Line.Visible = MsoTriState.msoFalse;
                title.TextFrame.HorizontalAlignment = XlHAlign.xlHAlignCenter;
                title.TextFrame.VerticalAlignment = XlVAlign.xlVAlignTop;
                title.TextFrame2.TextRange.Font.Size = 15;
                title.TextFrame2.TextRange.Font.Bold = MsoTriState.msoTrue;
                title.TextFrame2.TextRange.Characters[-1, -1].Text = mapDescription;
                title.TextFrame.Characters().Font.Color = ColorHelper.BLACK_COLOR.Rgb;
                title.Name = "POWER_USER_DATA_MAP_TITLE";

                shape.Left = 200;
                shape.Top = 100;

                // Selecting with true replaces the selection; the storage shape and the map are
                // then added with false, so Group acts on all three shapes.
                title.Select(true);
                CreateStorageShape(shape, worksheet);
                shape.Select(false);
                var group = ConstantsExcel.Instance.Application.Selection.Group();
                group.Name = "POWER_USER_DATA_MAP";
                group.Placement = XlPlacement.xlMove;
                group.Select(true);
                break;
            }
        }

        /// <summary>
        /// Adds a zero-size, invisible rectangle at the map's top-left and adds it to the current
        /// selection, so it joins the group built by the caller.
        /// </summary>
        private static void CreateStorageShape(Shape mapShape, Worksheet worksheet)
        {
            Shape storage = WorksheetManager.Instance.AddShape(worksheet, MsoAutoShapeType.msoShapeRectangle, mapShape.Left, mapShape.Top, 0, 0);
            storage.Fill.Visible = MsoTriState.msoFalse;
            storage.Line.Visible = MsoTriState.msoFalse;
            storage.Name = "POWER_USER_DATA_MAP_STORAGE";
            storage.Select(false);
        }

        #endregion STATIC HELPER METHODS

        #region PU DESIGN

        public override bool InsertPuDesignIcon(PuImage puImage, IPuLibraryExtension libraryExtension)
        {
            return InsertPuDesignIconImpl(puImage, libraryExtension);
        }

        #endregion PU DESIGN

        #region ABSTRACT METHODS

        /// <summary>
        /// Pastes the clipboard into the active sheet; if that fails, it pastes into the active
        /// workbook's first sheet.
        /// </summary>
        protected override void InsertAsDestinationTheme()
        {
            try
            {
                ConstantsExcel.Instance.ActiveSheet.Paste();
            }
            catch (Exception)
            {
                ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets[1].Paste();
            }
        }

        /// <summary>
        /// Excel gets no separate source-formatting paste, so both insert modes paste the same way.
        /// </summary>
        protected override void InsertWithSourceFormatting()
        {
            InsertAsDestinationTheme();
        }

        #endregion ABSTRACT METHODS

        #region REACH PICTURES

        #region PEXELS PICTURE

        /// <summary>
        /// The requested Pexels format is not used; the image file is inserted as is and true is
        /// always returned.
        /// </summary>
        public override bool InsertPexelsImage(PuImage puImage, PexelPhotoFormat format)
        {
            InsertExcelImage(puImage);
            return true;
        }

        #endregion PEXELS PICTURE

        #region ICONS

        public override bool InsertIcon(PuImage puImage, bool canRecolorIcons, float insertFactor)
        {
            InsertExcelImage(puImage, true, canRecolorIcons, insertFactor);
            return true;
        }

        #endregion ICONS

        #region PICTURES

        public override bool InsertPicture(PuImage puImage, float insertFactor)
        {
            InsertExcelImage(puImage, insertFactor: insertFactor);
            return true;
        }

        /// <summary>
        /// Adds the picture from its file. Only icons are then adjusted: their size comes from a 60
        /// by 60 PuSize fitted to the picture's dimensions and multiplied by insertFactor, so a
        /// factor of 2 doubles both sides. Icons also get an icon marker in their alternative text
        /// and, when recoloring is allowed, the user's default icon color on the line and fill.
        /// </summary>
        private void InsertExcelImage(PuImage puImage, bool isIcon = false, bool canRecolorIcons = false, float insertFactor = 1f)
        {
            Shape shape = WorksheetManager.Instance.AddPicture(puImage.FilePath, MsoTriState.msoFalse, MsoTriState.msoTrue);

            if (isIcon)
            {
                PuSize iconSize = new PuSize(60, 60);
                iconSize.SetPreviewSize(shape.Width, shape.Height);

                shape.Width = iconSize.Width * insertFactor;
                shape.Height = iconSize.Height * insertFactor;

                shape.SetAlternativeTextKeyValue("POWER_USER_SHAPE_ICON", "POWER_USER_SHAPE_ICON_STYLE_1");

                if (puImage.CanRecolor(canRecolorIcons) && shape.HasLine())
                {
                    shape.Line.ForeColor.SetColor(new PuColor(UserSettingsManagerPu.Instance.LibraryIconsDefaultInsertionColor.HexaColor));
                }

                if (puImage.CanRecolor(canRecolorIcons) && shape.HasFill())
                {
                    shape.Fill.ForeColor.SetColor(new PuColor(UserSettingsManagerPu.Instance.LibraryIconsDefaultInsertionColor.HexaColor));
                }

                // The ratio is locked only after width and height are set separately, so the two
                // assignments above are not linked.
                shape.LockAspectRatio = MsoTriState.msoTrue;
            }
        }
        #endregion PICTURES

        #endregion REACH PICTURES

        /// <summary>
        /// Returns true without saving anything, so the workbook is left for the user to save.
        /// </summary>
        public override bool TrySaveOfficeFile()
        {
            // We don't want the add-in to save the Excel presentation file
            return true;
        }

        /// <summary>
        /// An empty list means no Excel-specific Pexels formats are offered.
        /// </summary>
        public override List<PexelsPhotoFormatCategory> GetSpecificPexelsPicturesFormat()
        {
            // There is no Excel specific format for Pexels
            return new List<PexelsPhotoFormatCategory>();
        }
    }
}
