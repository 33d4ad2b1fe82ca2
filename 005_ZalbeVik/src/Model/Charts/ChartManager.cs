/*
 * Builds Excel worksheet charts out of grouped shapes and reads their settings back from those
 * shapes. Subclasses say which chart type they are and how to tell shape roles apart by name; the
 * shared code here does the rest. CreateChart names the chosen range, turns it into a data address
 * (header row and column excluded) and hands it to the subclass's CreateChart. The text helpers
 * write total, series, category and data-label captions, and the parsers later split those same
 * captions apart, so the writers and readers must keep the same separators. The Initialize and
 * TryInitialize methods rebuild an ExcelChartSettings from an existing chart group.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.DynamicShapes;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.TaskPane;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Enums;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Charts;

namespace ZalbeVik.Model.Charts
{
    /// <summary>
    /// Base class for each chart kind. The abstract name predicates let the shared selection,
    /// border and title code sort a chart group's items by role without knowing the layout.
    /// </summary>
    internal abstract class ChartManager
    {
        #region Constants

        /// <summary>
        /// Prompt text for the range picker. It is meant to be passed to SelectRange.
        /// </summary>
        internal const string SELECT_DATA_SOURCE_PROMPT = "Select data source";

        #region Title constants

        /// <summary>
        /// Written between the series name and "Total = ..." by GetTotalShapeText and searched for
        /// by GetTotalName, so both sides must use this same value.
        /// </summary>
        internal const string CHART_TITLE_SEPARATOR = " | ";

        #endregion

        #region Serie constants

        /// <summary>
        /// Used by FillSeries and FillCategories in place of an empty header cell, so that no
        /// series or category ends up with an empty name.
        /// </summary>
        private const string BLANK_SERIE_NAME = "(Blank)";

        #endregion

        #region Shape constants

        /// <summary>
        /// Gap added on each side of the selection's bounding box in GetBackgroundShapeDimension.
        /// </summary>
        protected const float SHAPE_MARGIN = 5f;

        /// <summary>
        /// Extra offset on each side in GetBackgroundShapeDimension, added on top of SHAPE_MARGIN.
        /// </summary>
        protected const int OUTLINE_SHIFT = 2;

        protected const float TOTAL_SHAPE_HEIGHT = 15f;

        #endregion

        #region Default values constants

        protected const int DEFAULT_RANGE_WIDTH_MARGIN = 40;

        protected const int DEFAULT_RANGE_HEIGHT_MARGIN = 20;

        #endregion

        #region Abstract properties, methods and utilities

        internal abstract ExcelChartType ExcelChartType { get; }

        protected abstract TaskPaneEnum ChartTaskPaneEnum { get; }

        internal abstract string ChartShapeName { get; }

        internal abstract string TotalChartShapeName { get; }

        /// <summary>
        /// Tells whether a group item is a border shape. InitializeBorders reads the border style
        /// back from these items.
        /// </summary>
        internal abstract bool IsBorderShape(string shapeName);

        /// <summary>
        /// Name predicates used by the Select* methods to pick which items of the selected chart
        /// group get selected.
        /// </summary>
        protected abstract bool IsDataShape(string shapeName);

        protected abstract bool IsDataLabelShape(string shapeName);

        protected abstract bool IsSerieShape(string shapeName);

        protected abstract bool IsCategoryShape(string shapeName);

        protected abstract bool IsLegendShape(string shapeName);

        #endregion

        #region Common properties, methods and utilities

        /// <summary>
        /// Display name of the chart type. It is used in task-pane titles, progress text and
        /// validation messages.
        /// </summary>
        protected string ChartName => ExcelChartExtension.GetName(ExcelChartType);

        internal string TaskPaneTitle => $"{ChartName} Chart";

        internal string RangeSelectionTitle => $"{ChartName} charts";
        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Does nothing unless the first selected shape is a chart of this manager's kind.
        /// Otherwise it clears the shape selection and selects every group item whose name
        /// IsDataShape accepts. The four Select* methods below follow the same pattern with a
        /// different predicate.
        /// </summary>
        internal void SelectData()
        {
            OfficeShape chartShape = GetSelectedChartShape();
            if (chartShape == null)
            {
                return;
            }
            WorksheetManager.Instance.UnSelectShapes();
            foreach (OfficeShape item in chartShape.GroupItems)
            {
                if (IsDataShape(item.Name))
                {
                    item.Select();
                }
            }
        }

        internal void SelectDataLabels()
        {
            OfficeShape chartShape = GetSelectedChartShape();
            if (chartShape == null)
            {
                return;
            }
            WorksheetManager.Instance.UnSelectShapes();
            foreach (OfficeShape item in chartShape.GroupItems)
            {
                if (IsDataLabelShape(item.Name))
                {
                    item.Select();
                }
            }
        }

        internal void SelectSeries()
        {
            OfficeShape chartShape = GetSelectedChartShape();
            if (chartShape == null)
            {
                return;
            }
            WorksheetManager.Instance.UnSelectShapes();
            foreach (OfficeShape item in chartShape.GroupItems)
            {
                if (IsSerieShape(item.Name))
                {
                    item.Select();
                }
            }
        }

        internal void SelectCategories()
        {
            OfficeShape chartShape = GetSelectedChartShape();
            if (chartShape == null)
            {
                return;
            }
            WorksheetManager.Instance.UnSelectShapes();
            foreach (OfficeShape item in chartShape.GroupItems)
            {
                if (IsCategoryShape(item.Name))
                {
                    item.Select();
                }
            }
        }

        internal void SelectLegend()
        {
            OfficeShape chartShape = GetSelectedChartShape();
            if (chartShape == null)
            {
                return;
            }
            WorksheetManager.Instance.UnSelectShapes();
            foreach (OfficeShape item in chartShape.GroupItems)
            {
                if (IsLegendShape(item.Name))
                {
                    item.Select();
                }
            }
        }

        /// <summary>
        /// Finds the chart group behind the current selection. It matches the first selected
        /// shape's Id against every shape whose alternative text matches ChartShapeName, scanning
        /// from the end of the list, and returns null when nothing matches.
        /// </summary>
        protected OfficeShape GetSelectedChartShape()
        {
            OfficeShape selectedShape = WorksheetManager.Instance.GetFirstSelectedShape();
            // With nothing selected the id stays 0, so only a chart whose Id is 0 could match.
            int shapeId = 0;
            if (selectedShape != null)
            {
                shapeId = selectedShape.Id;
            }
            List<OfficeShape> charts = WorkbookManager.Instance.GetShapesWithAlternativeText(ChartShapeName);
            for (int i = charts.Count - 1; i >= 0; i--)
            {
                OfficeShape chart = charts[i];
                if (chart.Id == shapeId)
                {
                    return chart;
                }
            }
            return null;
        }

        /// <summary>
        /// Entry point for building or updating a chart from a range the user picked. Any exception
        /// is logged and turns into false, and the progress indicator is hidden in the finally
        /// block even on the early return.
        /// </summary>
        internal bool CreateChart<T>(T ecs, string dataSheetName, string chartSheetName, Range range)
        {
            try
            {
                // Both the generic parameter and the ExcelChartSettings check are needed: any
                // other type T is logged as a warning and reported as a failed creation.
                var excelChartSettings = ecs as ExcelChartSettings;
                if (excelChartSettings == null)
                {
                    LogHelper.Warning($"An error occured while creating the {ChartName} chart");
                    return false;
                }
                ProgressManager.Show(GetProgressMessage(excelChartSettings));
                string rangeName = GetRangeName();
                // Gives the range a new unique name so that GetHistoricalRange can find the same
                // data again when the chart is refreshed.
                range.Name = rangeName;
                PuAddress puAddressDatas = GetPuAddressDatas(excelChartSettings, dataSheetName, range, rangeName);
                var ret = CreateChart(puAddressDatas, dataSheetName, chartSheetName, excelChartSettings);
                // The task pane opens only after a successful creation, and only when the settings
                // ask for a refresh and the license check passes.
                if (ret && excelChartSettings.ShouldRefreshPane && LicenseManager.Instance.IsValidLicense)
                {
                    TaskPaneManagerExcel.Instance.ShowTaskPane(ChartTaskPaneEnum);
                }
                return ret;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
                return false;
            }
            finally
            {
                ProgressManager.Hide();
            }
        }

        /// <summary>
        /// Builds a new workbook-unique name from a GUID. Hyphens become underscores because Excel
        /// defined names do not accept hyphens.
        /// </summary>
        internal static string GetRangeName()
        {
            return "ZALBEVIK_CHART_" + Helper.GetNewGuid().Replace("-", "_");
        }

        /// <summary>
        /// Turns the selected range into the data area by dropping its first row and first column,
        /// which hold the labels. For example, a range starting at row 2, column 2 with 5 rows and
        /// 4 columns gives data rows 3..6 and columns 3..5. FillSeries and FillCategories later
        /// read the labels at StartRow-1 and StartColumn-1.
        /// </summary>
        private PuAddress GetPuAddressDatas(ExcelChartSettings excelChartSettings, string sheetName, Range range,
            string rangeName)
        {
            var puRange = new PuRange(range.Address, range);
            int startRow = puRange.StartRow + 1;
            int lastRow = puRange.StartRow + puRange.Rows - 1;
            int startColumn = puRange.StartColumn + 1;
            int lastColumn = puRange.StartColumn + puRange.Columns - 1;
            var puAddressDatas = new PuAddress(excelChartSettings.Left, excelChartSettings.Top, sheetName, rangeName, startRow, lastRow, startColumn, lastColumn);
            return puAddressDatas;
        }

        /// <summary>
        /// Collects the settings of each series, keyed by series name. If two series share a name,
        /// the later index overwrites the earlier one, so the result can hold fewer entries than
        /// Series.Count.
        /// </summary>
        protected Dictionary<string,PuSerieSettings> GetSeriesSettings(ExcelChartSettings excelChartSettings)
        {
            var seriesSettingsDictionnary = new Dictionary<string, PuSerieSettings>();
            for (int index = 0; index < excelChartSettings.Series.Count; index++)
            {
                var puSerieSettings = GetSerieInfos(excelChartSettings, index);
                seriesSettingsDictionnary[puSerieSettings.Name] = puSerieSettings;
            }
            return seriesSettingsDictionnary;
        }

        internal abstract void CreateChart();

        protected abstract bool CreateChart<T>(PuAddress puAddressDatas, string dataSheetName, string chartSheetName, T excelChartSettings) where T : ExcelChartSettings;

        internal abstract void RefreshCharts();

        internal abstract PuSerieSettings GetSerieInfos(ExcelChartSettings excelChartSettings, int selectedIndex);

        internal bool HasCharts()
        {
            return WorkbookManager.Instance.HasShapesWithAlternativeText(ChartShapeName);
        }

        internal string GetProgressMessage(ExcelChartSettings excelChartSettings)
        {
            return excelChartSettings.Creating
                ? "Creating " + ChartName + " Chart"
                : "Updating " + ChartName + " Chart";
        }

        internal static Range GetHistoricalRange<T>(OfficeShape shape, out string dataSheetName)
        {
            // The alternative text is deserialized as T and then viewed as a TaskPaneShapeGroup. A
            // T that does not derive from it yields null, which is treated like a chart with no
            // stored range name.
            var chart = shape.AlternativeText.Deserialize<T>() as TaskPaneShapeGroup;
            if (chart?.RangeName == null)
            {
                NotificationManager.AddNotification(new LeftPositionNotification(
                        "This chart was created with an older version of Power-user and cannot be dynamically refreshed. Re-create it with your current version to enable the Refresh.",
                        "Cannot refresh this chart", NotificationType.Warning));
                // On failure the caller gets null and an empty sheet name, so it must check for
                // null before using the range.
                dataSheetName = string.Empty;
                return null;
            }
            string currentDataSheetName;
            var historicalRange = ExcelChart.Instance.GetRange((string)chart.RangeName, out currentDataSheetName);
            dataSheetName = currentDataSheetName;
            return historicalRange;
        }

        #region Background shape

        /// <summary>
        /// Applies the border choice to a shape: hidden for "none", black or white otherwise. If
        /// neither the black nor the white flag is set, the line is made visible and keeps its
        /// current color. InitializeBorders reads these values back.
        /// </summary>
        protected void SetShapeBorder(ExcelChartSettings excelChartSettings, OfficeShape shape)
        {
            if (excelChartSettings.ExcelChartIsNoneBordersChecked)
            {
                shape.LineVisible = MsoTriState.msoFalse;
            }
            else
            {
                shape.LineVisible = MsoTriState.msoTrue;
                if (excelChartSettings.ExcelChartIsBlackBordersChecked)
                {
                    shape.LineForeColorRgb = new PuColor("#000000").Rgb;
                }
                else if (excelChartSettings.ExcelChartIsWhiteBordersChecked)
                {
                    shape.LineForeColorRgb = new PuColor("#FFFFFF").Rgb;
                }
            }
        }
        #endregion

        #region Titles

        internal static string GetTotalName(OfficeShape shape)
        {
            bool excelChartsTotalsChartValuesNumberIsChecked;
            return GetTotalName(shape, out excelChartsTotalsChartValuesNumberIsChecked);
        }

        /// <summary>
        /// Parses the title back out of the total shape text written by GetTotalShapeText. For
        /// "Sales | Total = 1,234" it returns "Sales" and sets the flag to true. For "Total =
        /// 1,234" (no name) it returns an empty string with the flag false. Text with neither
        /// separator nor "=" is returned whole as the title with the flag false.
        /// </summary>
        internal static string GetTotalName(OfficeShape shape, out bool excelChartsTotalsChartValuesNumberIsChecked)
        {
            string text = shape.Text;
            var indexOfTitleSeparator = text.IndexOf(CHART_TITLE_SEPARATOR, StringComparison.Ordinal);
            if (indexOfTitleSeparator < 0)
            {
                var indexOfTotal = text.IndexOf("=", StringComparison.Ordinal);
                if (indexOfTotal < 0)
                {
                    excelChartsTotalsChartValuesNumberIsChecked = false;
                    return text;
                }

                excelChartsTotalsChartValuesNumberIsChecked = false;
                return string.Empty;
            }
            var res = text.Substring(0, indexOfTitleSeparator);
            excelChartsTotalsChartValuesNumberIsChecked = true;
            return res;
        }
        #endregion

        #region Series

        /// <summary>
        /// Inverse of GetSerieShapeText: keeps the text before the first colon, so "North: 250
        /// (25%)" gives "North". A series name that itself contains ':' is cut at that colon.
        /// </summary>
        internal static string GetSerieName(OfficeShape shape)
        {
            string text = shape.Text;
            var indexOfSerieSeparator = text.IndexOf(":", StringComparison.Ordinal);
            if (indexOfSerieSeparator < 0)
            {
                return text;
            }
            var res = text.Substring(0, indexOfSerieSeparator);
            return res;
        }

        #endregion

        #region Categories

        /// <summary>
        /// Inverse of GetMarketShapeText: keeps the first line. When that text was written without
        /// the series name, the first line is the value or percentage instead.
        /// </summary>
        internal static string GetMarketName(OfficeShape shape)
        {
            string text = shape.Text;
            var indexOfCategorySeparator = text.IndexOf("\n", StringComparison.Ordinal);
            if (indexOfCategorySeparator < 0)
            {
                return text;
            }
            var res = text.Substring(0, indexOfCategorySeparator);
            return res;
        }
        #endregion

        #region DataLabel

        internal static double GetDataLabelValue(string dataLabelText)
        {
            if (!HasDataLabelValue(dataLabelText))
            {
                return 0;
            }
            string valueString = HasDataLabelPercentage(dataLabelText)
                ? dataLabelText.Split(new[] { " (" }, StringSplitOptions.RemoveEmptyEntries)[0]
                : dataLabelText;
            double val = valueString.ToDouble();
            return val;
        }

        /// <summary>
        /// Reads the percentage part as displayed, not as a fraction. "250 (12.5%)" splits on "%"
        /// to "250 (12.5", then on "(" to "12.5", giving 12.5. "12.5%" gives 12.5 as well, and a
        /// label without "%" or " (" gives 0.
        /// </summary>
        internal static double GetDataLabelPercentage(string dataLabelText)
        {
            if (!HasDataLabelPercentage(dataLabelText))
            {
                return 0;
            }
            string localValue = dataLabelText.Split(new[] { "%" }, StringSplitOptions.RemoveEmptyEntries)[0];
            string percentageString = HasDataLabelValue(dataLabelText) ? localValue.Split(new[] { "(" }, StringSplitOptions.RemoveEmptyEntries)[1] : localValue;
            double val = percentageString.ToDouble();
            return val;
        }

        /// <summary>
        /// A label holds a value when it has the " (" form or has no "%" at all. Null or empty text
        /// holds nothing.
        /// </summary>
        protected static bool HasDataLabelValue(string dataLabelText)
        {
            if (string.IsNullOrEmpty(dataLabelText))
            {
                return false;
            }
            if(dataLabelText.Contains(" ("))
            {
                return true;
            }
            if (dataLabelText.Contains("%"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A label holds a percentage when it has the " (" form or contains "%". The two predicates
        /// agree on " (" labels, which carry both parts.
        /// </summary>
        protected static bool HasDataLabelPercentage(string dataLabelText)
        {
            if (string.IsNullOrEmpty(dataLabelText))
            {
                return false;
            }
            if (dataLabelText.Contains(" ("))
            {
                return true;
            }
            if (dataLabelText.Contains("%"))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region Shape text

        /// <summary>
        /// Writes the total caption that GetTotalName parses. With name "Sales", showValue set and
        /// weight "1,234", it gives "Sales | Total = 1,234". Without a name it gives "Total =
        /// 1,234". With showValue off it is just the name.
        /// </summary>
        internal static string GetTotalShapeText(PuSerie serie, bool showValue, bool showThousandSeparator,
            int decimalsCount)
        {
            string shapeText = serie.Name;
            string weight = GetWeightValue(serie, showThousandSeparator, decimalsCount);
            if (showValue)
            {
                if (!string.IsNullOrEmpty(shapeText))
                {
                    shapeText += CHART_TITLE_SEPARATOR;
                }
                shapeText += "Total = " + weight;
            }
            return shapeText;
        }

        /// <summary>
        /// Writes the series caption: "North: 250 (25%)" when both parts are shown, "North: 250" or
        /// "North: 25%" when only one is, and just "North" when neither is.
        /// </summary>
        internal static string GetSerieShapeText(PuSerie serie, bool showValue, int decimalsCount, bool showPercentage,
            int percentageDecimalsCount, bool showThousandSeparator)
        {
            string shapeText = serie.Name;
            string weight = GetWeightValue(serie, showThousandSeparator, decimalsCount);
            string percentage = GetPercentageValue(serie, percentageDecimalsCount);
            if (showValue)
            {
                shapeText += ": " + weight;
            }
            if (showPercentage)
            {
                if (!showValue)
                {
                    shapeText += ": " + percentage;
                }
                else
                {
                    shapeText += " (" + percentage + ")";
                }
            }
            return shapeText;
        }

        /// <summary>
        /// Writes the category caption as lines separated by "\n": name, then value, then
        /// percentage. Each line is included only when its flag is set, and a newline goes in only
        /// when something precedes it. For example, name and percentage only gives "East\n25%".
        /// </summary>
        internal static string GetMarketShapeText(PuSerie serie, bool hasSerieName, bool showValue, int decimalsCount,
            bool showPercentage, int percentageDecimalsCount, bool showThousandSeparator)
        {
            string shapeText = string.Empty;
            if (hasSerieName)
            {
                shapeText = serie.Name;
            }
            string weight = GetWeightValue(serie, showThousandSeparator, decimalsCount);
            string percentage = GetPercentageValue(serie, percentageDecimalsCount);
            if (showValue)
            {
                if (hasSerieName)
                {
                    shapeText += "\n";
                }
                shapeText += weight;
            }
            if (showPercentage)
            {
                if (hasSerieName || showValue)
                {
                    shapeText += "\n";
                }
                shapeText += percentage;
            }
            return shapeText;
        }

        /// <summary>
        /// Writes a data-label caption in the forms the DataLabel parsers expect: "250 (25%)",
        /// "250" or "25%". It gives an empty string when neither part is shown.
        /// </summary>
        internal static string GetDataShapeText(double value, bool showValue, bool showThousandSeparator, int decimalsCount, double percentageValue,
                                        bool showPercentage,
                                        int percentageDecimalsCount)
        {
            string shapeText = string.Empty;
            if (showValue)
            {
                shapeText = GetWeightValue(value, showThousandSeparator, decimalsCount);
            }
            if (showPercentage)
            {
                string percentage = GetPercentageValue(percentageValue, percentageDecimalsCount);
                if (!string.IsNullOrEmpty(shapeText))
                {
                    shapeText += " (" + percentage + ")";
                }
                else
                {
                    shapeText = percentage;
                }
            }
            return shapeText;
        }

        internal static string GetWeightValue(PuSerie serie, bool showThousandSeparator, int decimalsCount)
        {
            return GetWeightValue(serie.Value, showThousandSeparator, decimalsCount);
        }

        /// <summary>
        /// Rounds to decimalsCount with Math.Round's default to-even midpoint rule, then formats
        /// with the current culture. Values at or beyond ±1000 with the separator on use "N0",
        /// which drops all decimals. In an en-US culture, 1234.56 with 2 decimals gives "1,235",
        /// while 999.456 gives "999.46". Values below 1000 never get a group separator.
        /// </summary>
        internal static string GetWeightValue(double val, bool showThousandSeparator, int decimalsCount)
        {
            double roundedValue = Math.Round(val, decimalsCount);
            if (showThousandSeparator && (roundedValue >= 1000 || roundedValue <= -1000))
            {
                return roundedValue.ToString("N0");
            }
            return roundedValue.ToString(CultureInfo.CurrentCulture);
        }

        internal static string GetPercentageValue(PuSerie serie, int decimalsCount)
        {
            return GetPercentageValue(serie.Percentage, decimalsCount);
        }

        /// <summary>
        /// Takes a fraction and shows it as a percentage. For example, 0.1234 with 1 decimal gives
        /// 12.3 followed by "%". The number is turned into text by string concatenation, which uses
        /// the current culture.
        /// </summary>
        internal static string GetPercentageValue(double val, int decimalsCount)
        {
            return Math.Round(val * 100, decimalsCount) + "%";
        }
        #endregion

        #region Color

        /// <summary>
        /// Converts an absolute worksheet row into its position among the data rows. The first data
        /// row gets the first palette color.
        /// </summary>
        internal int GetDefaultColor(PuAddress puAddress, int rowIndex)
        {
            int index = rowIndex - puAddress.StartRow;
            return GetDefaultColor(index);
        }

        /// <summary>
        /// Eight-color palette picked by position. Any index outside 0..7, including negatives,
        /// falls back to the first color, so series nine onwards repeat it rather than cycling.
        /// </summary>
        internal int GetDefaultColor(int index)
        {
            switch (index)
            {
                case 0:
                    return new PuColor("#002060").Rgb;
                case 1:
                    return new PuColor("#0070C0").Rgb;
                case 2:
                    return new PuColor("#00B0F0").Rgb;
                case 3:
                    return new PuColor("#FF0000").Rgb;
                case 4:
                    return new PuColor("#FFC000").Rgb;
                case 5:
                    return new PuColor("#00B050").Rgb;
                case 6:
                    return new PuColor("#92D050").Rgb;
                case 7:
                    return new PuColor("#C00000").Rgb;
            }
            return new PuColor("#002060").Rgb;
        }
        #endregion

        #region Series/Categories methods

        /// <summary>
        /// Appends one PuSerie per data row (isRow) or per data column. The name comes from the
        /// label cell in the column left of, or the row above, the data. The weight is that row's
        /// or column's weight, and the percentage is that weight divided by the total weight. A
        /// zero total gives NaN or infinity from the floating-point division, not an exception.
        /// </summary>
        protected void FillSeries(string sheetName, PuAddress puAddressDatas, List<PuSerie> companySeries, bool isRow = true)
        {
            if (isRow)
            {
                for (int columnWeight = puAddressDatas.StartRow; columnWeight <= puAddressDatas.LastRow; columnWeight++)
                {
                    double weight = puAddressDatas.GetRowWeight(columnWeight);
                    double percentage = weight / puAddressDatas.GetTotalWeight();
                    // GetCellText takes the column before the row. Here the column is the label
                    // column StartColumn-1 and the row is the current data row.
                    PuSerie rowCell = new PuSerie(PuCell.GetCellText(ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application, sheetName, puAddressDatas.StartColumn - 1, columnWeight), weight, percentage);
                    if (string.IsNullOrEmpty(rowCell.Name))
                    {
                        rowCell.Name = BLANK_SERIE_NAME;
                    }
                    companySeries.Add(rowCell);
                }
            }
            else
            {
                for (int columnWeight = puAddressDatas.StartColumn; columnWeight <= puAddressDatas.LastColumn; columnWeight++)
                {
                    double weight = puAddressDatas.GetColumnWeight(columnWeight);
                    double percentage = weight / puAddressDatas.GetTotalWeight();
                    PuSerie rowCell = new PuSerie(PuCell.GetCellText(ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application, sheetName, columnWeight, puAddressDatas.StartRow - 1), weight, percentage);
                    if (string.IsNullOrEmpty(rowCell.Name))
                    {
                        rowCell.Name = BLANK_SERIE_NAME;
                    }
                    companySeries.Add(rowCell);
                }
            }
        }

        /// <summary>
        /// Same traversal as FillSeries but with the flag's meaning swapped: isColumn true walks
        /// columns, as FillSeries does with isRow false.
        /// </summary>
        protected void FillCategories(string sheetName, PuAddress puAddressDatas, List<PuSerie> marketSeries, bool isColumn = true)
        {
            if (isColumn)
            {
                for (int columnWeight = puAddressDatas.StartColumn; columnWeight <= puAddressDatas.LastColumn; columnWeight++)
                {
                    double weight = puAddressDatas.GetColumnWeight(columnWeight);
                    double percentage = weight / puAddressDatas.GetTotalWeight();
                    PuSerie rowCell = new PuSerie(PuCell.GetCellText(ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application, sheetName, columnWeight, puAddressDatas.StartRow - 1), weight, percentage);
                    if (string.IsNullOrEmpty(rowCell.Name))
                    {
                        rowCell.Name = BLANK_SERIE_NAME;
                    }
                    marketSeries.Add(rowCell);
                }
            }
            else
            {
                for (int columnWeight = puAddressDatas.StartRow; columnWeight <= puAddressDatas.LastRow; columnWeight++)
                {
                    double weight = puAddressDatas.GetRowWeight(columnWeight);
                    double percentage = weight / puAddressDatas.GetTotalWeight();
                    PuSerie rowCell = new PuSerie(PuCell.GetCellText(ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application, sheetName, puAddressDatas.StartColumn - 1, columnWeight), weight, percentage);
                    if (string.IsNullOrEmpty(rowCell.Name))
                    {
                        rowCell.Name = BLANK_SERIE_NAME;
                    }
                    marketSeries.Add(rowCell);
                }
            }
        }

        /// <summary>
        /// Variant of the method above that builds PuCategory items instead of PuSerie ones. The
        /// row and column reading is the same.
        /// </summary>
        protected void FillCategories(string sheetName, PuAddress puAddressDatas, List<PuCategory> marketSeries, bool isColumn = true)
        {
            if (isColumn)
            {
                for (int columnWeight = puAddressDatas.StartColumn; columnWeight <= puAddressDatas.LastColumn; columnWeight++)
                {
                    double weight = puAddressDatas.GetColumnWeight(columnWeight);
                    double percentage = weight / puAddressDatas.GetTotalWeight();
                    PuCategory rowCell = new PuCategory(PuCell.GetCellText(ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application, sheetName, columnWeight, puAddressDatas.StartRow - 1), weight, percentage);
                    if (string.IsNullOrEmpty(rowCell.Name))
                    {
                        rowCell.Name = BLANK_SERIE_NAME;
                    }
                    marketSeries.Add(rowCell);
                }
            }
            else
            {
                for (int columnWeight = puAddressDatas.StartRow; columnWeight <= puAddressDatas.LastRow; columnWeight++)
                {
                    double weight = puAddressDatas.GetRowWeight(columnWeight);
                    double percentage = weight / puAddressDatas.GetTotalWeight();
                    PuCategory rowCell = new PuCategory(PuCell.GetCellText(ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application, sheetName, puAddressDatas.StartColumn - 1, columnWeight), weight, percentage);
                    if (string.IsNullOrEmpty(rowCell.Name))
                    {
                        rowCell.Name = BLANK_SERIE_NAME;
                    }
                    marketSeries.Add(rowCell);
                }
            }
        }

        #endregion

        #region IsDataAreaValid

        /// <summary>
        /// Checks each cell of the data range. Empty cells are skipped, and the first non-numeric
        /// cell stops the check with a notification. Negative numbers are rejected except for
        /// Waterfall charts. For a Waterfall chart, the sign rule over the whole address is checked
        /// while looping over non-empty cells, so a range whose cells are all empty passes.
        /// </summary>
        internal bool IsDataAreaValid(PuAddress puAddress)
        {
            foreach (Range cell in puAddress.Range)
            {
                if (cell.Value == null)
                {
                    continue;
                }
                if (!Helper.IsDouble(cell.Value.ToString()))
                {
                    NotificationManager.AddNotification(new Notification(
                            $"{ChartName} chart should contain numeric values only.",
                            "Data not valid", NotificationType.Warning));
                    LogHelper.Warning($"Wrong format in {cell.Address}");
                    return false;
                }
                if(Convert.ToDouble(cell.Value.ToString()) < 0 && ExcelChartType != ExcelChartType.Waterfall)
                {
                    NotificationManager.AddNotification(new Notification(
                        $"{ChartName} chart can't have null or negative values.",
                        "Data not valid", NotificationType.Warning));
                    return false;
                }
                if (ExcelChartType == ExcelChartType.Waterfall && !puAddress.HasAllMarketsTheSameNumberSign())
                {
                    NotificationManager.AddNotification(new Notification(
                        $" Each column in a {ChartName} chart should only contain positive or negative values.",
                        "Data not valid", NotificationType.Warning));
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region SelectRange

        /// <summary>
        /// Shows Excel's InputBox with Type 8, which returns a range reference. Cancelling returns
        /// False rather than a Range, so the cast gives null and callers must handle null.
        /// </summary>
        internal Range SelectRange(string prompt, string title, string defaultAddress = "")
        {
            var range =
                ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application.InputBox(prompt, title, defaultAddress, Type.Missing, Type.Missing, Type.Missing, Type.Missing, 8) as Range;
            return range;
        }
        #endregion

        #region Utilities

        #region Initialize Excel settings

        /// <summary>
        /// Restores the title and the "show total value" flag from the first group item named
        /// TotalChartShapeName, using GetTotalName. If no such item exists, both settings keep
        /// their current values.
        /// </summary>
        protected void InitializeTitle(ExcelChartSettings excelChartSettings, OfficeShape shape)
        {
            foreach (OfficeShape officeShape in shape.GroupItems)
            {
                if (officeShape.Name == TotalChartShapeName)
                {
                    bool excelChartsTotalsChartValuesNumberIsChecked;
                    excelChartSettings.ExcelChartTitle = GetTotalName(officeShape, out excelChartsTotalsChartValuesNumberIsChecked);
                    excelChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked = excelChartsTotalsChartValuesNumberIsChecked;
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the thousands-separator option to true when a total or data-label caption contains
        /// the current culture's group separator. For "Sales | Total = 1,234" the text after " = "
        /// is "1,234", which contains "," in an en-US culture. The option is never reset to false
        /// here, so it keeps its prior value when no separator is found.
        /// </summary>
        protected void TryInitializeThousandsSeparator(ExcelChartSettings excelChartSettings, OfficeShape officeShape)
        {
            if (officeShape.Name == TotalChartShapeName)
            {
                if (officeShape.Text.Contains(" = "))
                {
                    string localValue = officeShape.Text.Split(new[] { " = " }, StringSplitOptions.RemoveEmptyEntries)
                        [1];
                    if (localValue.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator))
                    {
                        excelChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked = true;
                    }
                }
            }
            else
            {
                if (!officeShape.HasText())
                {
                    return;
                }
                if (IsDataLabelShape(officeShape.Name))
                {
                    // The percentage part is removed before the check so that only the value
                    // digits are searched for a separator.
                    var val = HasDataLabelPercentage(officeShape.Text) && officeShape.Text.Contains(" (")
                        ? officeShape.Text.Split(new[] { " (" }, StringSplitOptions.RemoveEmptyEntries)[0]
                        : officeShape.Text;
                    if (val.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator))
                    {
                        excelChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the expected weight text from the series stored in the total shape's
        /// alternative text, using the current separator and decimal settings. The flag is set only
        /// if the shape text contains it. Those two settings must therefore already be restored,
        /// for example by TryInitializeThousandsSeparator, before this runs.
        /// </summary>
        protected void TryInitializeChartValuesNumber(ExcelChartSettings excelChartSettings, OfficeShape officeShape)
        {
            if (officeShape.Name == TotalChartShapeName)
            {
                var serie = officeShape.AlternativeText.Deserialize<PuSerie>();
                if (officeShape.Text.Contains(GetWeightValue(serie, excelChartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked,
                    excelChartSettings.ExcelChartsNumberFormatsDecimalsValues)))
                {
                    excelChartSettings.ExcelChartsTotalsChartValuesNumberIsChecked = true;
                }
            }
        }

        /// <summary>
        /// Reads the border option from the first border item that gives a decision. A hidden line
        /// means "none"; a visible line with color value 0 means black, and 16777215 means white. A
        /// visible line of any other color moves on to the next border item. If no item decides,
        /// the three flags keep their current values.
        /// </summary>
        protected void InitializeBorders(ExcelChartSettings excelChartSettings, OfficeShape shape)
        {
            foreach (OfficeShape officeShape in shape.GroupItems)
            {
                if (IsBorderShape(officeShape.Name))
                {
                    if (officeShape.LineVisible == MsoTriState.msoTrue)
                    {
                        if (officeShape.LineForeColorRgb == 0)
                        {
                            excelChartSettings.ExcelChartIsBlackBordersChecked = true;
                            excelChartSettings.ExcelChartIsWhiteBordersChecked = false;
                            excelChartSettings.ExcelChartIsNoneBordersChecked = false;
                            return;
                        }
                        if (officeShape.LineForeColorRgb == 16777215)
                        {
                            excelChartSettings.ExcelChartIsBlackBordersChecked = false;
                            excelChartSettings.ExcelChartIsWhiteBordersChecked = true;
                            excelChartSettings.ExcelChartIsNoneBordersChecked = false;
                            return;
                        }
                    }
                    else
                    {
                        excelChartSettings.ExcelChartIsBlackBordersChecked = false;
                        excelChartSettings.ExcelChartIsWhiteBordersChecked = false;
                        excelChartSettings.ExcelChartIsNoneBordersChecked = true;
                        return;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Computes the frame of a background shape from the bounding box of the active window's
        /// selected shapes, widened on every side by OUTLINE_SHIFT plus SHAPE_MARGIN. For a box
        /// from (100, 50) to (300, 200) this gives left 93, top 43, width 214 and height 164. With
        /// no shapes selected, all edges stay 0, giving (-7, -7, 14, 14).
        /// </summary>
        protected static ShapeDimension GetBackgroundShapeDimension(Worksheet chartWorksheet)
        {
            float left = 0;
            float top = 0;
            float right = 0;
            float bottom = 0;
            bool isFirstShape = true;
            var shapes = ZalbeVik.Model.Helpers.ConstantsExcel.Instance.Application.ActiveWindow.Selection.ShapeRange as ShapeRange;
            if (shapes != null)
            {
                foreach (Shape officeShape in shapes)
                {
                    // The first shape sets the starting edges.
                    if (isFirstShape)
                    {
                        left = officeShape.Left;
                        top = officeShape.Top;
                        right = officeShape.Left + officeShape.Width;
                        bottom = officeShape.Top + officeShape.Height;
                        isFirstShape = false;
                    }
                    left = Math.Min(left, officeShape.Left);
                    top = Math.Min(top, officeShape.Top);
                    right = Math.Max(right, officeShape.Left + officeShape.Width);
                    bottom = Math.Max(bottom, officeShape.Top + officeShape.Height);
                }
            }
            var width = right - left + 2 * SHAPE_MARGIN + 2 * OUTLINE_SHIFT;
            var height = bottom - top + 2 * SHAPE_MARGIN + 2 * OUTLINE_SHIFT;
            left = left - OUTLINE_SHIFT - SHAPE_MARGIN;
            top = top - OUTLINE_SHIFT - SHAPE_MARGIN;
            var shapeDimension = new ShapeDimension(left, top, width, height);
            return shapeDimension;
        }

        #endregion

        #endregion
    }
}
