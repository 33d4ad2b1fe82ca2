/*
 * Applies number formats to the Excel selection, copies and pastes chart sizes, cleans formulas on
 * the active sheet, toggles in-cell editing, finds named shapes, renames or sends the workbook,
 * and reads or edits its Keywords document property. All Excel access goes through the shared
 * application held by ConstantsExcel.Instance, so every method acts on whatever workbook, sheet,
 * chart or selection is active when it is called. The format methods share one culture-aware group
 * separator and report use under one feature-usage key. The chart methods share one captured
 * snapshot, so a copy must come before a paste. Every failed precondition ends with a warning
 * notification rather than an exception.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZalbeVik.Model.Formula;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.FeatureUsages;
using ZalbeVik.Views.Files;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Views;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using Excel = Microsoft.Office.Interop.Excel;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Office;
using ZaltaVan.Views.Common;

namespace ZalbeVik.Model
{
    /// <summary>
    /// A single shared instance exposed through Instance; the private constructor stops any other
    /// code from creating one.
    /// </summary>
    internal class WorkbookManager
    {
        #region Singleton

        private static readonly object Lock = new object();
        /// <summary>
        /// Marked volatile so a thread that sees a non-null value on the lock-free first check also
        /// sees the finished object.
        /// </summary>
        private static volatile WorkbookManager _instance;

        /// <summary>
        /// Uses double-checked locking: the first test skips the lock once the instance exists, and
        /// the second test inside the lock stops two threads that raced past the first test from
        /// each creating an instance.
        /// </summary>
        public static WorkbookManager Instance
        {
            get
            {
                if (_instance != null)
                {
                    return _instance;
                }

                lock (Lock)
                {
                    if (_instance == null)
                    {
                        _instance = new WorkbookManager();
                    }
                }

                return _instance;
            }
        }

        private WorkbookManager() { }

        #endregion

        #region Field

        /// <summary>
        /// Chart sizes captured by CopyChartDimensions and read by PasteChartDimensions; it stays
        /// null until the first copy.
        /// </summary>
        private CopyChartDimensionsInformation _copyChartDimensionsInformation;

        private const string BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS = "Keywords";

        #endregion

        #region Internal

        /// <summary>
        /// Gives the thousands separator that the format strings put between digit groups: the
        /// culture's separator by default, or Excel's own ThousandsSeparator when Excel is set not
        /// to use the system separators.
        /// </summary>
        internal string NumberGroupSeparator
        {
            get
            {
                string numberGroupSeparator = NumberFormatInfo.CurrentInfo.NumberGroupSeparator;

                if (!ConstantsExcel.Instance.Application.UseSystemSeparators)
                {
                    numberGroupSeparator = ConstantsExcel.Instance.Application.ThousandsSeparator;
                }

                // A non-breaking space separator is swapped for an ordinary space, so every format
                // built from this property holds an ordinary space in that position.
                if (numberGroupSeparator == "\u00A0")
                {
                    numberGroupSeparator = " ";
                }

                return numberGroupSeparator;
            }
        }

        /// <summary>
        /// Sets a whole-number format with digit grouping, with an optional currency symbol placed
        /// the way the current culture places it. For example, with "$" and pattern 0 the format is
        /// "$#,##0", and 1234.6 shows as "$1,235".
        /// </summary>
        internal void FormatAsNumbers(bool isCurrency)
        {
            // Selection can be a chart, a shape or another object; only a Range is formatted, and
            // anything else gets a warning and is left as it is.
            if (!(ConstantsExcel.Instance.Application.Selection is Excel.Range))
            {
                NotificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            NotificationType.Warning));
                return;
            }

            string format;

            if (isCurrency)
            {
                // The .NET positive currency patterns are 0 for symbol before the number, 1 for
                // symbol after it, 2 for symbol, space, number and 3 for number, space, symbol;
                // here the spaces are non-breaking so the symbol never wraps away from the number.
                switch (NumberFormatInfo.CurrentInfo.CurrencyPositivePattern)
                {
                    case 0:
                        format = NumberFormatInfo.CurrentInfo.CurrencySymbol + "#" + NumberGroupSeparator + "##0";
                        break;
                    case 1:
                        format = "#" + NumberGroupSeparator + "##0" + NumberFormatInfo.CurrentInfo.CurrencySymbol;
                        break;
                    case 2:
                        format = NumberFormatInfo.CurrentInfo.CurrencySymbol + "\u00A0#" + NumberGroupSeparator + "##0";
                        break;
                    // Any pattern value outside 0 to 2 falls through to the number-space-symbol
                    // layout.
                    case 3:
                    default:
                        format = "#" + NumberGroupSeparator + "##0\u00A0" + NumberFormatInfo.CurrentInfo.CurrencySymbol;
                        break;
                }
            }
            else
            {
                format = "#" + NumberGroupSeparator + "##0";
            }

            // The format goes to the whole selection in one call, so each selected cell gets the
            // same format.
            ConstantsExcel.Instance.Application.Selection.NumberFormat = format;
            FeatureUsageHelper.Update(FeatureUsageKeysExcel.FORMAT_SELECTION);
        }

        /// <summary>
        /// Same layout as FormatAsNumbers, with one group separator after the last 0 and a "K"
        /// suffix. In Excel number formats each trailing separator divides the shown value by a
        /// thousand, so 12345 shows as "12 K" while the cell still holds 12345.
        /// </summary>
        internal void FormatAsThousands(bool isCurrency)
        {
            if (!(ConstantsExcel.Instance.Application.Selection is Excel.Range))
            {
                NotificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            NotificationType.Warning));
                return;
            }

            string format;

            if (isCurrency)
            {
                switch (NumberFormatInfo.CurrentInfo.CurrencyPositivePattern)
                {
                    case 0:
                        format = NumberFormatInfo.CurrentInfo.CurrencySymbol + "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + "\u00A0\"K\"";
                        break;
                    case 1:
                        format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + "\u00A0\"K\"" + NumberFormatInfo.CurrentInfo.CurrencySymbol;
                        break;
                    case 2:
                        format = NumberFormatInfo.CurrentInfo.CurrencySymbol + "\u00A0#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + "\u00A0\"K\"";
                        break;
                    case 3:
                    default:
                        format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + "\u00A0\"K\"\u00A0" + NumberFormatInfo.CurrentInfo.CurrencySymbol;
                        break;
                }
            }
            else
            {
                // For example, with "," as separator this becomes "#,##0, K" with a non-breaking
                // space before the quoted K.
                format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + "\u00A0\"K\"";
            }

            ConstantsExcel.Instance.Application.Selection.NumberFormat = format;
            FeatureUsageHelper.Update(FeatureUsageKeysExcel.FORMAT_SELECTION);
        }

        /// <summary>
        /// Like FormatAsThousands but with two trailing separators, so the shown value is divided
        /// by a million: 1234567 shows as "1 M".
        /// </summary>
        internal void FormatAsMillions(bool isCurrency)
        {
            if (!(ConstantsExcel.Instance.Application.Selection is Excel.Range))
            {
                NotificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            NotificationType.Warning));
                return;
            }

            string format;

            if (isCurrency)
            {
                switch (NumberFormatInfo.CurrentInfo.CurrencyPositivePattern)
                {
                    case 0:
                        format = NumberFormatInfo.CurrentInfo.CurrencySymbol + "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + "\u00A0\"M\"";
                        break;
                    case 1:
                        format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + "\u00A0\"M\"" + NumberFormatInfo.CurrentInfo.CurrencySymbol;
                        break;
                    case 2:
                        format = NumberFormatInfo.CurrentInfo.CurrencySymbol + "\u00A0#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + "\u00A0\"M\"";
                        break;
                    case 3:
                    default:
                        format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + "\u00A0\"M\"\u00A0" + NumberFormatInfo.CurrentInfo.CurrencySymbol;
                        break;
                }
            }
            else
            {
                format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + "\u00A0\"M\"";
            }

            ConstantsExcel.Instance.Application.Selection.NumberFormat = format;
            FeatureUsageHelper.Update(FeatureUsageKeysExcel.FORMAT_SELECTION);
        }

        /// <summary>
        /// Three trailing separators divide the shown value by a billion, so 4200000000 shows as "4
        /// Bn"; the stored value stays the same.
        /// </summary>
        internal void FormatAsBillions(bool isCurrency)
        {
            if (!(ConstantsExcel.Instance.Application.Selection is Excel.Range))
            {
                NotificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            NotificationType.Warning));
                return;
            }

            string format;

            if (isCurrency)
            {
                switch (NumberFormatInfo.CurrentInfo.CurrencyPositivePattern)
                {
                    case 0:
                        format = NumberFormatInfo.CurrentInfo.CurrencySymbol + "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + NumberGroupSeparator + "\u00A0\"Bn\"";
                        break;
                    case 1:
                        format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + NumberGroupSeparator + "\u00A0\"Bn\"" + NumberFormatInfo.CurrentInfo.CurrencySymbol;
                        break;
                    case 2:
                        format = NumberFormatInfo.CurrentInfo.CurrencySymbol + "\u00A0#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + NumberGroupSeparator + "\u00A0\"Bn\"";
                        break;
                    case 3:
                    default:
                        // This layout puts an ordinary space, not a non-breaking one, between the
                        // suffix and the currency symbol.
                        format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + NumberGroupSeparator + "\u00A0\"Bn\" " + NumberFormatInfo.CurrentInfo.CurrencySymbol;
                        break;
                }
            }
            else
            {
                format = "#" + NumberGroupSeparator + "##0" + NumberGroupSeparator + NumberGroupSeparator + NumberGroupSeparator + "\u00A0\"Bn\"";
            }

            ConstantsExcel.Instance.Application.Selection.NumberFormat = format;
            FeatureUsageHelper.Update(FeatureUsageKeysExcel.FORMAT_SELECTION);
        }

        internal void FormatAsPercentagePoints()
        {
            if (!(ConstantsExcel.Instance.Application.Selection is Excel.Range))
            {
                NotificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            NotificationType.Warning));
                return;
            }

            // The "%" after the line break multiplies the value by 100 for display, so 0.025 shows
            // as "2,5 pp". The newline moves the percent sign onto a second line, and WrapText is
            // set below so that line stays hidden unless the row is taller. The "0.0" decimal part
            // uses the English notation that NumberFormat reads, and Excel shows it with its own
            // decimal separator.
            ConstantsExcel.Instance.Application.Selection.NumberFormat = "#" + NumberGroupSeparator + "##0.0\" pp\"" + System.Environment.NewLine + "%";

            ConstantsExcel.Instance.Application.Selection.WrapText = true;

            FeatureUsageHelper.Update(FeatureUsageKeysExcel.FORMAT_SELECTION);
        }

        /// <summary>
        /// Shows values as basis points; each "%" in a format multiplies the shown value by 100, so
        /// "%%" multiplies it by 10000 and 0.0025 shows as "25 bp".
        /// </summary>
        internal void FormatAsPercentageBasePoints()
        {
            if (!(ConstantsExcel.Instance.Application.Selection is Excel.Range))
            {
                NotificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            Translations.NOTIFICATION_TITLE_THE_SELECTION_NEEDS_TO_BE_A_RANGE_FOR_THIS_FEATURE,
                            NotificationType.Warning));
                return;
            }

            // No decimal places here, so 0.00125 shows as "13 bp"; the "%%" sits after the line
            // break so it scales the value without showing on the first line.
            ConstantsExcel.Instance.Application.Selection.NumberFormat = "#" + NumberGroupSeparator + "##0\" bp\"" + System.Environment.NewLine + "%%";

            // Without wrapping, the line break and the percent signs after it would show inside
            // the cell.
            ConstantsExcel.Instance.Application.Selection.WrapText = true;

            FeatureUsageHelper.Update(FeatureUsageKeysExcel.FORMAT_SELECTION);
        }

        /// <summary>
        /// Reads the active chart's outer size and its plot area's outer and inside positions and
        /// sizes into a fresh snapshot.
        /// </summary>
        internal void CopyChartDimensions()
        {
            // A new snapshot is made on each call, so a copy attempt with no chart active throws
            // away any earlier copy and the next paste reports that nothing was copied.
            _copyChartDimensionsInformation = new CopyChartDimensionsInformation();

            if (HasChart())
            {
                _copyChartDimensionsInformation.GraphHeight = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.ChartArea.Height;
                _copyChartDimensionsInformation.GraphWidth = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.ChartArea.Width;
                _copyChartDimensionsInformation.PlotAreaTop = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.Top;
                _copyChartDimensionsInformation.PlotAreaLeft = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.Left;
                _copyChartDimensionsInformation.PlotAreaHeight = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.Height;
                _copyChartDimensionsInformation.PlotAreaWidth = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.Width;
                _copyChartDimensionsInformation.PlotAreaInsideHeight = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.InsideHeight;
                _copyChartDimensionsInformation.PlotAreaInsideWidth = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.InsideWidth;
                _copyChartDimensionsInformation.PlotAreaInsideTop = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.InsideTop;
                _copyChartDimensionsInformation.PlotAreaInsideLeft = ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.InsideLeft;
                // CanPaste is set only here, after every value has been read, so a paste never
                // uses half-filled data.
                _copyChartDimensionsInformation.CanPaste = true;
            }
            else
            {
                NotificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_YOU_MUST_SELECT_A_CHART_TO_COPY,
                            Translations.NOTIFICATION_TITLE_YOU_MUST_SELECT_A_CHART_TO_COPY,
                            NotificationType.Warning));
            }
        }

        /// <summary>
        /// Applies the last copied sizes to the active chart; it needs a successful
        /// CopyChartDimensions first and a chart active at paste time, and shows a different
        /// warning for each missing condition.
        /// </summary>
        internal void PasteChartDimensions()
        {
            if (_copyChartDimensionsInformation != null && _copyChartDimensionsInformation.CanPaste)
            {
                if (HasChart())
                {
                    // The chart area is sized before the plot area, so the plot area values set
                    // afterwards are the last ones applied and the plot area matches the copied
                    // chart.
                    ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.ChartArea.Height = _copyChartDimensionsInformation.GraphHeight;
                    ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.ChartArea.Width = _copyChartDimensionsInformation.GraphWidth;
                    ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.Top = _copyChartDimensionsInformation.PlotAreaTop;
                    ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.Left = _copyChartDimensionsInformation.PlotAreaLeft;
                    ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.Height = _copyChartDimensionsInformation.PlotAreaHeight;
                    ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.Width = _copyChartDimensionsInformation.PlotAreaWidth;
                    ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.InsideHeight = _copyChartDimensionsInformation.PlotAreaInsideHeight;
                    ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.InsideWidth = _copyChartDimensionsInformation.PlotAreaInsideWidth;
                    ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.InsideTop = _copyChartDimensionsInformation.PlotAreaInsideTop;
                    ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart.PlotArea.InsideLeft = _copyChartDimensionsInformation.PlotAreaInsideLeft;
                    FeatureUsageHelper.Update(FeatureUsageKeysExcel.PASTE_CHART_DIMENSIONS);
                }
                else
                {
                    NotificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_YOU_CAN_ONLY_SELECT_A_CHART,
                            Translations.NOTIFICATION_TITLE_YOU_CAN_ONLY_SELECT_A_CHART,
                            NotificationType.Warning));
                }
            }
            else
            {
                NotificationManager.AddNotification(new Notification(
                            Translations.NOTIFICATION_TEXT_YOU_MUST_COPY_BEFORE,
                            Translations.NOTIFICATION_TITLE_YOU_MUST_COPY_BEFORE,
                            NotificationType.Warning));
            }
        }

        /// <summary>
        /// Finds cells on the active sheet whose formulas hold the text built from the sheet's own
        /// name, hands each to FormulaHelper.CleanFormula, and reports how many it says it cleaned.
        /// </summary>
        internal void CleanFormulas()
        {
            string formulaWithSheetName = FormulaHelper.GetSheetNameFormula(ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Name);

            int cleanFormulaCount = 0;

            // The loop stops only when Find finds no cell with the text, so each pass relies on
            // CleanFormula changing the cell it is given; Find is called again for the argument
            // rather than kept from the test.
            while (ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Cells.Find(formulaWithSheetName) != null)
            {
                bool hasCleanFormula = FormulaHelper.CleanFormula(ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveSheet.Cells.Find(formulaWithSheetName), formulaWithSheetName);

                // Only passes where CleanFormula returns true add to the count; a sheet with no
                // matches reports zero.
                if (hasCleanFormula)
                {
                    cleanFormulaCount++;
                }
            }
            FeatureUsageHelper.Update(FeatureUsageKeysExcel.CLEAN_FORMULAS, cleanFormulaCount);
        }

        /// <summary>
        /// Reading ActiveChart can throw when there is no active workbook, so any exception is
        /// treated as no chart.
        /// </summary>
        private static bool HasChart()
        {
            try
            {
                return ConstantsExcel.Instance.Application.ActiveWorkbook.ActiveChart != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Flips Excel's application-wide setting, so it affects every open workbook, not only the
        /// active one.
        /// </summary>
        internal void ToggleEditDirectlyInCells()
        {
            ConstantsExcel.Instance.Application.EditDirectlyInCell = !ConstantsExcel.Instance.Application.EditDirectlyInCell;
        }

        public bool IsEditingDirectlyInCells()
        {
            return ConstantsExcel.Instance.Application.EditDirectlyInCell;
        }

        /// <summary>
        /// True when at least one shape anywhere in the active workbook has this exact name and
        /// non-blank alternative text.
        /// </summary>
        internal bool HasShapesWithAlternativeText(string shapeName)
        {
            List<IOfficeShape> shapes = GetShapesWithAlternativeText(shapeName);

            return shapes.Count > 0;
        }

        /// <summary>
        /// Walks every sheet of the active workbook and every shape on each, using Excel's 1-based
        /// indices, and wraps each match in an ExcelShape.
        /// </summary>
        internal List<IOfficeShape> GetShapesWithAlternativeText(string shapeName)
        {
            List<IOfficeShape> shapesWithAlternativeText = new List<IOfficeShape>();

            for (int i = 1; i <= ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets.Count; i += 1)
            {
                Excel.Worksheet worksheet = ConstantsExcel.Instance.Application.ActiveWorkbook.GetWorksheet(i);

                for (int shapeIndex = 1; shapeIndex <= worksheet.Shapes.Count; shapeIndex += 1)
                {
                    Excel.Shape shape = worksheet.Shapes.Item(shapeIndex);

                    // The name must match exactly, and a shape whose alternative text is null,
                    // empty or only whitespace is skipped; if nothing matches the list is empty,
                    // not null.
                    if (shape.Name == shapeName && !string.IsNullOrWhiteSpace(shape.AlternativeText))
                    {
                        shapesWithAlternativeText.Add(new ExcelShape(shape));
                    }
                }
            }

            return shapesWithAlternativeText;
        }

        /// <summary>
        /// Runs Excel's built-in command by its control id, so Excel itself opens its
        /// send-as-attachment flow for the active workbook.
        /// </summary>
        internal void SendAsAttachment()
        {
            ConstantsExcel.Instance.Application.CommandBars.ExecuteMso("FileSendAsAttachment");
        }

        /// <summary>
        /// Renaming needs a file on disk: a saved local workbook gets the rename dialog, a workbook
        /// saved to a web location gets a warning, and an unsaved workbook is first offered a save
        /// prompt.
        /// </summary>
        internal void RenameWorkbook()
        {
            IWorkbookExcel workbook = ConstantsExcel.Instance.Application.ActiveWorkbook;

            if (OfficeFileHelper.IsSaved(workbook.Path))
            {
                if (OfficeFileHelper.IsWeb(workbook.Path))
                {
                    NotificationManager.AddNotification(new Notification(
                        Translations.NOTIFICATION_TEXT_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION,
                        Translations.NOTIFICATION_TITLE_THE_FILE_COULDN_T_BE_RENAMED_BECAUSE_IT_IS_SAVED_ON_A_CLOUD_LOCATION,
                        NotificationType.Warning));

                    return;
                }

                WorkbookRenamerView view = new WorkbookRenamerView();

                DialogHelper.Instance.ShowAsOfficeDialog(view);
            }
            else
            {
                // The save result is discarded; in this branch the rename dialog is not opened,
                // even after a successful save.
                _ = OfficeFileHelper.TrySaveWorkbook(
                    workbook,
                    string.Format(
                        Translations.MESSAGE_BOX_TEXT_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X,
                        workbook.Name),
                    string.Format(
                        Translations.MESSAGE_BOX_TITLE_WORKBOOK_PLEASE_SPECIFY_THE_SAVING_LOCATION_FOR_X,
                        workbook.Name));
            }
        }

        /// <summary>
        /// Counts one use of the default template when the workbook's Keywords property holds the
        /// default-theme tag; a null workbook returns after the first log line.
        /// </summary>
        public void SendFeatureUsageIfDefaultTheme(Excel.Workbook workbook)
        {
            LogHelper.Information("Check feature usage");

            if (workbook == null)
            {
                return;
            }

            try
            {
                // The property must exist, be of string type and have a value before the text is
                // searched; the tag may be anywhere in the keyword text.
                if ((object)workbook.BuiltinDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS] is Microsoft.Office.Core.DocumentProperty keywords
                    && keywords.Type == Microsoft.Office.Core.MsoDocProperties.msoPropertyTypeString
                    && (object)keywords.Value != null
                    && ((string)keywords.Value).Contains("ZALBEVIK_IS_DEFAULT_THEME_TAG"))
                {
                    LogHelper.Information("Feature usage: default theme");
                    FeatureUsageHelper.Update("EXCEL.FILE_TEMPLATE_BACKSTAGE.DEFAULT.NEW");
                }
            }
            catch { }
        }

        /// <summary>
        /// Removes a keyword from the workbook's Keywords property; a property that is missing, not
        /// a string, null or empty is left alone.
        /// </summary>
        public void RemoveKeywordBuiltInDocumentProperty(Excel.Workbook workbook, string keyword)
        {
            try
            {
                if ((object)workbook.BuiltinDocumentProperties[BUILT_IN_DOCUMENT_PROPERTY_KEYWORDS] is Microsoft.Office.Core.DocumentProperty keywords
                    && keywords.Type == Microsoft.Office.Core.MsoDocProperties.msoPropertyTypeString
                    && !string.IsNullOrEmpty((string)keywords.Value))
                {
                    // Replace removes every occurrence and leaves surrounding text and spaces as
                    // they were, so "a TAG b" with keyword "TAG" becomes "a  b". An empty or null
                    // keyword makes Replace throw, which the catch below logs.
                    string newKeywords = ((string)keywords.Value).Replace(keyword, "");
                    keywords.Value = newKeywords;
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        #endregion
    }
}
