/*
 * Drives the window that links a PowerPoint shape to an Excel source. CreateLinkCommand runs
 * CreateLink, which reads an ExcelPptLinker serialized in the shape's tag. A shape with a link
 * range but no recorded source is first replaced by a pasted, linked OLE copy; then an Excel chart
 * match is tried and, failing that, an Excel range link. Charts are matched by comparing the
 * concatenated series formulas of the PowerPoint chart with Excel charts of the same type, falling
 * back to the active chart of the workbook named in the linker. The outcome is written back to the
 * tag, the window closes, and on success the manage-link contextual shape is shown.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces.Services;
using System;
using System.Runtime.ExceptionServices;
using System.Windows.Input;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Ppt;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces.Services;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuCommon.Properties;
using ZaltaVan.Views.Helpers;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.ContextualShapes.Links
{
    /// <summary>
    /// Does no migration, updating or recoloring, and never claims a shape as its own contextual
    /// shape; all of its work happens in CreateLink.
    /// </summary>
    internal class LinkPowerPointExcelViewModel : BaseWindowContextualPptViewModel
    {
        #region Variables

        private CustomRelayCommand _createLinkCommand;

        #endregion

        #region Properties & Indexers

        /// <summary>
        /// CreateLink uses this same tag name to read and write the serialized ExcelPptLinker on
        /// the shape.
        /// </summary>
        protected override string ContextualShapeTag => "POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME";

        public System.Windows.Media.ImageSource ExcelImage => ResourcesManager.GetImageSource("Excel.png");

        #endregion

        #region Constructors

        public LinkPowerPointExcelViewModel(IPuServiceProvider serviceProvider)
            : base(serviceProvider)
        {
        }

        #endregion

        #region Methods

        public override void Initialize(Shape shape)
        {
            try
            {
                // _canClose stays false while Shape is assigned, and the finally block restores it
                // even if the assignment throws.
                _canClose = false;
                Shape = shape;
            }
            finally
            {
                _canClose = true;
            }
        }

        public override void PerformMigrationIfNeeded(Shape shape)
        {
            // Do nothing in this class
        }

        protected override void Update()
        {
            // Do nothing in this class
        }

        protected override void UpdateColors()
        {
            // Do nothing in this class
        }

        protected override bool IsContextualShape(Shape shape) => false;

        /// <summary>
        /// The command is built on first access and then cached, so every binding gets the same
        /// instance.
        /// </summary>
        public ICommand CreateLinkCommand => _createLinkCommand ?? (_createLinkCommand = new CustomRelayCommand(CreateLink));

        private void CreateLink()
        {
            try
            {
                _canClose = false;
                // If Deserialize returns null, the next line throws and the catch below only logs
                // the error.
                var stringLinker = Shape.Tags["POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME"];
                var excelPptLinker = stringLinker.Deserialize<ExcelPptLinker>();
                // A shape with no recorded source but with a link range is first replaced by a
                // linked copy. The copy comes from a paste special as an OLE object with the link
                // flag set, and only the first pasted shape is kept.
                if (string.IsNullOrEmpty(excelPptLinker.SourceFullName) && Shape.HasLinkRange())
                {
                    var objectModel = SydaRel.Model.Helpers.ConstantsPpt.Instance.ActiveSlide.Shapes.PasteSpecial(
                        PpPasteDataType.ppPasteOLEObject, MsoTriState.msoFalse, string.Empty, 0, string.Empty,
                        MsoTriState.msoTrue)[1];
                    // Only a pasted object with link format supplies a source name. In that case
                    // the original shape is deleted, the tagged copy becomes Shape and CreateLink
                    // runs again; with SourceFullName now taken from the link, the second pass
                    // skips this branch when that name is non-empty. Without link format, the
                    // paste is removed and nothing else changes.
                    if (objectModel.HasLinkFormat())
                    {
                        Shape.Delete();
                        excelPptLinker.SourceFullName = objectModel.LinkFormat.SourceFullName;
                        objectModel.Tags.Add("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", excelPptLinker.Serialize());
                        objectModel.Select(MsoTriState.msoTrue);
                        Initialize(objectModel);
                        CreateLink();
                    }
                    else
                        objectModel.Delete();
                    return;
                }

                var excelLinkedResult = TryLinkExcel(excelPptLinker);
                // On failure the linker is saved marked unlinked and broken, so the tag records
                // the failed attempt. Only the two result types below raise a warning; any other
                // non-Ok result closes the window silently.
                if (excelLinkedResult != ExcelPptLinkResultType.Ok)
                {
                    excelPptLinker.IsLinked = false;
                    excelPptLinker.IsBrokenLink = true;
                    Shape.Tags.Add("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", excelPptLinker.Serialize());
                    switch (excelLinkedResult)
                    {
                        case ExcelPptLinkResultType.NoExcelSourceFound:
                            NotificationManager.AddNotification(new Notification(
                                Translations.NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT,
                                Translations.NOTIFICATION_TITLE_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_EXCEL_SOURCE_WAS_FOUND_FOR_THIS_OBJECT,
                                NotificationType.Warning, 7));
                            break;
                        case ExcelPptLinkResultType.NoExcelChartSourceFound:
                            NotificationManager.AddNotification(new Notification(
                                Translations.NOTIFICATION_TEXT_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_MATCHING_EXCEL_CHART_WAS_FOUND_IN_THE_SELECTION,
                                Translations.NOTIFICATION_TITLE_POWER_USER_COULDN_T_CREATE_A_LINK_BECAUSE_NO_MATCHING_EXCEL_CHART_WAS_FOUND_IN_THE_SELECTION,
                                NotificationType.Warning, 7));
                            break;
                    }
                    Close();
                    return;
                }

                // On success the linker is marked linked and saved, this window closes, and the
                // manage-link contextual shape opens for the same Shape.
                excelPptLinker.IsLinked = true;
                Shape.Tags.Add("POWER_USER_POWER_POINT_EXCEL_LINK_TAG_NAME", excelPptLinker.Serialize());
                Close();
                ServiceProviderPpt.GetService<IContextualShapesManagerService>().ShowContextualShapes("POWER_USER_MANAGE_POWER_POINT_EXCEL_LINK_TAG_NAME", Shape);
            }
            catch (Exception e)
            {
                // Errors are only logged; no notification is raised, and _canClose is still reset
                // in finally.
                LogHelper.Warning("An error occurred while creating the Excel link");
                LogHelper.Error(e);
            }
            finally
            {
                _canClose = true;
            }
        }

        /// <summary>
        /// The attribute lets the catch below also receive corrupted-state exceptions such as
        /// AccessViolationException from interop calls. These are logged and reported as
        /// NoExcelSourceFound.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private ExcelPptLinkResultType TryLinkExcel(ExcelPptLinker excelPptLinker)
        {
            try
            {
                // Chart linking is tried first; for a shape that is not a chart it returns
                // NoExcelSourceFound, and the code falls through to range linking.
                var result = TryLinkExcelChart(excelPptLinker);
                if (result == ExcelPptLinkResultType.Ok)
                    return ExcelPptLinkResultType.Ok;

                result = PuWorkbookManager.Instance.TryLinkExcelRange(excelPptLinker);
                if (result == ExcelPptLinkResultType.Ok)
                {
                    // Only a range link switches the shape's link to manual updates; chart links
                    // leave AutoUpdate unchanged.
                    Shape.LinkFormat.AutoUpdate = PpUpdateOption.ppUpdateOptionManual;
                    return ExcelPptLinkResultType.Ok;
                }
                return result;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return ExcelPptLinkResultType.NoExcelSourceFound;
            }
        }

        [HandleProcessCorruptedStateExceptions]
        private ExcelPptLinkResultType TryLinkExcelChart(ExcelPptLinker excelPptLinker)
        {
            if (!Shape.IsChart())
                return ExcelPptLinkResultType.NoExcelSourceFound;

            try
            {
                // An empty formula string, for example after an access violation while reading
                // series, skips the scan and goes straight to the fallback.
                var shapeChartHash = GetPptFormulaHash(Shape.Chart);
                if (string.IsNullOrEmpty(shapeChartHash))
                    return TryLinkExcelChartFallBack(excelPptLinker);
                // Scans every worksheet of the chart's data workbook and links the first Excel
                // chart of the same type whose concatenated formulas equal the PowerPoint ones.
                // Any exception during the scan also ends in the fallback.
                var workbook = Shape.Chart.ChartData.Workbook as Microsoft.Office.Interop.Excel.Workbook;
                if (workbook != null)
                {
                    foreach (Microsoft.Office.Interop.Excel.Worksheet worksheet in workbook.Sheets)
                    {
                        foreach (Microsoft.Office.Interop.Excel.Shape shapeExcel in worksheet.Shapes)
                        {
                            if (!shapeExcel.IsChart())
                                continue;
                            if (shapeExcel.Chart.Type != Shape.Chart.Type)
                                continue;
                            var shapeExcelChartHash = GetExcelFormulaHash(shapeExcel.Chart);
                            if (shapeChartHash == shapeExcelChartHash)
                                return DoLinkExcelChart(excelPptLinker, shapeExcel);
                        }
                    }
                }

                return TryLinkExcelChartFallBack(excelPptLinker);
            }
            catch (Exception)
            {
                return TryLinkExcelChartFallBack(excelPptLinker);
            }
        }

        /// <summary>
        /// Uses the active chart of the open workbook whose FullName equals the linker's
        /// SourceFullName. It accepts that chart when a matching shape exists on the active sheet
        /// and the titles agree: both untitled, or both titled with equal captions. A title
        /// mismatch keeps looking through the other workbooks; no running Excel, no active chart or
        /// no matching shape returns NoExcelChartSourceFound.
        /// </summary>
        private ExcelPptLinkResultType TryLinkExcelChartFallBack(ExcelPptLinker excelPptLinker)
        {
            var app = PuWorkbookManager.Instance.GetActiveExcelApplication();
            if (app == null)
                return ExcelPptLinkResultType.NoExcelChartSourceFound;
            foreach (Microsoft.Office.Interop.Excel.Workbook workbook in app.Workbooks)
            {
                if (workbook.FullName == excelPptLinker.SourceFullName)
                {
                    var activeChart = workbook.ActiveChart;
                    if (activeChart == null)
                        return ExcelPptLinkResultType.NoExcelChartSourceFound;
                    Microsoft.Office.Interop.Excel.Shape shapeExcel = GetShapeFromActiveChart(workbook.ActiveSheet, workbook.ActiveChart);
                    if (shapeExcel == null)
                        return ExcelPptLinkResultType.NoExcelChartSourceFound;

                    if (!activeChart.HasTitle && !Shape.Chart.HasTitle ||
                        activeChart.HasTitle && Shape.Chart.HasTitle &&
                        activeChart.ChartTitle.Caption == Shape.Chart.ChartTitle.Caption)
                        return DoLinkExcelChart(excelPptLinker, shapeExcel);
                }
            }
            return ExcelPptLinkResultType.NoExcelChartSourceFound;
        }
        /// <summary>
        /// If the Excel shape's alternative text already deserializes to a linker, its Id is
        /// adopted so both sides share one identity, and the Excel text is left alone. Otherwise
        /// the PowerPoint linker, marked linked, is written into that text. Either way the result
        /// is Ok.
        /// </summary>
        private ExcelPptLinkResultType DoLinkExcelChart(ExcelPptLinker excelPptLinker, Microsoft.Office.Interop.Excel.Shape shapeExcel)
        {
            var linker = shapeExcel.AlternativeText.Deserialize<ExcelPptLinker>();
            if (linker != null)
            {
                excelPptLinker.Id = linker.Id;
                excelPptLinker.IsLinked = true;
                return ExcelPptLinkResultType.Ok;
            }

            excelPptLinker.IsLinked = true;
            shapeExcel.AlternativeText = excelPptLinker.Serialize();
            return ExcelPptLinkResultType.Ok;

        }

        /// <summary>
        /// Returns the first chart shape on the sheet whose type matches both the active chart and
        /// the PowerPoint chart and whose formula string equals the active chart's. Two identical
        /// charts cannot be told apart, so the earlier one wins.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Shape GetShapeFromActiveChart(Microsoft.Office.Interop.Excel.Worksheet worksheet, Microsoft.Office.Interop.Excel.Chart activeChart)
        {
            foreach (Microsoft.Office.Interop.Excel.Shape shapeExcel in worksheet.Shapes)
            {
                if (!shapeExcel.IsChart())
                    continue;
                if (activeChart.Type != Shape.Chart.Type || shapeExcel.Chart.Type != activeChart.Type)
                    continue;
                var shapeChartHash = GetExcelFormulaHash(shapeExcel.Chart);
                var shapeExcelChartHash = GetExcelFormulaHash(activeChart);
                if (shapeChartHash != shapeExcelChartHash)
                    continue;

                return shapeExcel;
            }
            return null;
        }

        /// <summary>
        /// Concatenates the Formula of each series in order, starting at index 1, so two series
        /// give formula1 followed by formula2. An access violation yields an empty string, which
        /// callers treat as no usable chart; any other exception returns the formulas read so far.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        private string GetPptFormulaHash(Microsoft.Office.Interop.PowerPoint.Chart chart)
        {
            var result = string.Empty;
            try
            {
                var i = 1;
                while (i <= chart.SeriesCollection().Count)
                {
                    result += (string)chart.SeriesCollection(i).Formula;
                    i++;
                }
                return result;
            }
            catch (AccessViolationException)
            {
                return string.Empty;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// No series count is read here: indexes 1 to 99 are tried, and the first out-of-range
        /// index throws, ending the loop with what was gathered. A three-series chart stops at i =
        /// 4 and returns three formulas; a chart with 100 or more series contributes only its first
        /// 99.
        /// </summary>
        private string GetExcelFormulaHash(Microsoft.Office.Interop.Excel.Chart shapeChart)
        {
            var result = string.Empty;
            const int MAX_EXCEL_CYCLES = 100;
            try
            {
                var i = 1;
                while (i < MAX_EXCEL_CYCLES)
                {
                    result += (string)shapeChart.SeriesCollection(i).Formula;
                    i++;
                }
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }
        #endregion
    }
}
