/*
 * Draws charts as groups of Office shapes and reads their settings back from the shapes already
 * drawn. Subclasses supply the shape-name tests for each role, access to the current selection and
 * chart creation. The base class finds the selected chart group by matching the selected shape's
 * id among shapes that carry alternative text, then selects the group's items by role. Static
 * builders write label texts with fixed separators (" : ", ": ", "; ", " / ", " %"). The static
 * parsers and the Initialize/TryInitialize methods split on those same separators to refill
 * ChartSettings, so builders and parsers must be changed together.
 */
using ZaltaVan.Model.TaskPane;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using PuCommon.Model.Coloring;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Scientific;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Serialization.Charts;
using ZaltaVan.Model.Scientific.Geometry;
using ZaltaVan.Model.Charts;

namespace ZaltaVan.Model.ExcelCharts
{
    /// <summary>
    /// Works only through IOfficeShape names and texts, so a subclass's Is…Shape tests and the
    /// texts written by the builders below decide what every selection and parsing method finds.
    /// </summary>
    public abstract class ChartManager
    {
        public const string CHART_TITLE_SEPARATOR = " | ";
        public const float SHAPE_MARGIN = 5F;
        public const int OUTLINE_SHIFT = 2; /* shape dimensions are set between lines outline */
        /// <summary>
        /// Three margins, so 15 with SHAPE_MARGIN at 5.
        /// </summary>
        public const float TOTAL_SHAPE_HEIGHT = SHAPE_MARGIN * 3;
        public const int DEFAULT_RANGE_WIDTH_MARGIN = 40;
        public const int DEFAULT_RANGE_HEIGHT_MARGIN = 20;

        public static string SelectDataSourcePrompt
        {
            get { return Translations.SELECT_DATA_SOURCE; }
        }

        protected static string BlankSeriesName
        {
            get { return Translations._BLANK_; }
        }

        protected string ChartName
        {
            get { return this.ChartType.GetName(); }
        }

        public string RangeSelectionTitle
        {
            get { return string.Format(Translations.X_CHARTS, ChartName); }
        }

        public abstract ChartType ChartType { get; }

        protected abstract TaskPaneEnum ChartTaskPaneEnum { get; }

        public abstract string ChartShapeName { get; }

        public abstract string TotalChartShapeName { get; }

        public abstract bool IsBorderShape(string shapeName);

        /// <summary>
        /// Finds the chart group under the selection, clears the current selection, then selects
        /// each group item that IsDataShape accepts; nothing happens when no chart group is
        /// selected.
        /// </summary>
        public void SelectData()
        {
            IOfficeShape shape = this.GetSelectedChartShape();
            if (shape == null)
                return;

            this.UnSelectShapes();

            foreach (IOfficeShape element in shape.GroupItemsOfficeShape)
                if (this.IsDataShape(element.Name))
                    element.Select(false);
        }

        /// <summary>
        /// Same pattern as SelectData, but for the items IsDataLabelShape accepts.
        /// </summary>
        public void SelectDataLabels()
        {
            IOfficeShape shape = this.GetSelectedChartShape();
            {
                if (shape == null)
                    return;

                this.UnSelectShapes();

                foreach (IOfficeShape element in shape.GroupItemsOfficeShape)
                    if (this.IsDataLabelShape(element.Name))
                        element.Select(false);
            }
        }

        /// <summary>
        /// Same pattern as SelectData, for items IsSeriesShape accepts.
        /// </summary>
        public void SelectSeries()
        {
            IOfficeShape shape = this.GetSelectedChartShape();
            {
                if (shape == null)
                    return;

                this.UnSelectShapes();

                foreach (IOfficeShape element in shape.GroupItemsOfficeShape)
                    if (this.IsSeriesShape(element.Name))
                        element.Select(false);
            }
        }

        /// <summary>
        /// Same pattern as SelectData, for items IsCategoryShape accepts.
        /// </summary>
        public void SelectCategories()
        {
            IOfficeShape shape = this.GetSelectedChartShape();
            {
                if (shape == null)
                    return;

                this.UnSelectShapes();

                foreach (IOfficeShape element in shape.GroupItemsOfficeShape)
                    if (this.IsCategoryShape(element.Name))
                        element.Select(false);
            }
        }

        /// <summary>
        /// Same pattern as SelectData, for items IsLegendShape accepts.
        /// </summary>
        public void SelectLegend()
        {
            IOfficeShape shape = this.GetSelectedChartShape();
            {
                if (shape == null)
                    return;

                this.UnSelectShapes();

                foreach (IOfficeShape element in shape.GroupItemsOfficeShape)
                    if (this.IsLegendShape(element.Name))
                        element.Select(false);
            }
        }

        protected abstract bool IsDataShape(string shapeName);

        protected abstract bool IsDataLabelShape(string shapeName);

        protected abstract bool IsSeriesShape(string shapeName);

        protected abstract bool IsCategoryShape(string shapeName);

        protected abstract bool IsLegendShape(string shapeName);

        public abstract void CreateChart(ZaltaVan.Model.Interfaces.Services.IPuServiceProvider serviceProvider);

        protected abstract void UnSelectShapes();

        protected abstract IOfficeShape GetFirstSelectedShape();

        protected abstract List<IOfficeShape> GetShapesWithAlternativeText();

        protected abstract List<IOfficeShape> GetSelectedShapes();

        /// <summary>
        /// Returns the shape with alternative text whose Id equals the first selected shape's Id,
        /// or null when none matches. With nothing selected, the id sought is 0. The search runs
        /// from the end of the list, so if two shapes share the id, the later one wins.
        /// </summary>
        protected IOfficeShape GetSelectedChartShape()
        {

            var selectedShape = this.GetFirstSelectedShape();
            var selectedId = 0;

            if (selectedShape != null)
                selectedId = selectedShape.Id;

            List<IOfficeShape> shapes = GetShapesWithAlternativeText();
            for (int i = shapes.Count - 1; i >= 0; i--)
                if (shapes[i].Id == selectedId)
                    return shapes[i];

            return null;
        }

        /// <summary>
        /// Prefixes a GUID with "a" and turns its hyphens into underscores, so the name starts with
        /// a letter and contains no hyphen.
        /// </summary>
        public static string GetRangeName()
        {
            return "a" + PuCommon.Model.Helpers.Helper.GetNewGuid().Replace("-", "_");
        }

        /// <summary>
        /// Keys each series' settings by its Name; when two series share a name, the later index
        /// overwrites the earlier entry.
        /// </summary>
        protected Dictionary<string, PuSeriesSettings> GetSeriesSettings(ChartSettings chartSettings)
        {
            var result = new Dictionary<string, PuSeriesSettings>();
            for (int i = 0; i < chartSettings.Series.Count; i++)
            {
                var puSeriesSettings = GetSeriesInfos(chartSettings, i);
                result[puSeriesSettings.Name] = puSeriesSettings;
            }
            return result;
        }

        public abstract PuSeriesSettings GetSeriesInfos(ChartSettings chartSettings, int selectedIndex);

        public string GetProgressMessage(ChartSettings chartSettings)
        {
            return chartSettings.Creating ? string.Format(Translations.CREATING_X_CHART, this.ChartName) : string.Format(Translations.UPDATING_X_CHART, this.ChartName);
        }

        /// <summary>
        /// "None" wins over the colour flags and hides the line. Otherwise the line is shown in
        /// black or white. If neither colour flag is set, the line is made visible and its existing
        /// colour is left unchanged.
        /// </summary>
        protected void SetShapeBorder(ChartSettings chartSettings, IOfficeShape shape)
        {
            if (chartSettings.ExcelChartIsNoneBordersChecked)
            {
                shape.LineVisible = Microsoft.Office.Core.MsoTriState.msoFalse;
            }
            else
            {
                shape.LineVisible = Microsoft.Office.Core.MsoTriState.msoTrue;

                if (chartSettings.ExcelChartIsBlackBordersChecked)
                {
                    shape.LineForeColor = ColorHelper.BlackColor;
                }
                else if (chartSettings.ExcelChartIsWhiteBordersChecked)
                {
                    shape.LineForeColor = ColorHelper.WhiteColor;
                }
            }
        }

        public static string GetTotalName(IOfficeShape shape)
        {
            return GetTotalName(shape, out bool _);
        }

        /// <summary>
        /// Reverses GetTotalShapeText. For "Sales : &lt;total text&gt;" it returns "Sales" with the
        /// flag true. Text without " : " but containing TOTAL_PREFIX is a total shown with no name,
        /// so it returns an empty string. Any other text is returned whole as the name. The flag is
        /// true only in the first case.
        /// </summary>
        public static string GetTotalName(IOfficeShape shape, out bool excelChartsTotalsChartValuesNumberIsChecked)
        {
            var text = shape.Text;
            int index;

            //if showValues is unChecked
            if ((index = text.IndexOf(" : ", StringComparison.Ordinal)) < 0)
            {
                if (text.IndexOf(Translations.TOTAL_PREFIX, StringComparison.Ordinal) < 0)
                {
                    excelChartsTotalsChartValuesNumberIsChecked = false;
                    return text;
                }

                excelChartsTotalsChartValuesNumberIsChecked = false;
                return string.Empty;
            }

            var totalName = text.Substring(0, index);

            excelChartsTotalsChartValuesNumberIsChecked = true;
            return totalName;
        }

        /// <summary>
        /// Reverses GetSeriesShapeText: "A: 12.5 / 30 %" gives "A". Text without ": " is returned
        /// whole.
        /// </summary>
        public static string GetSeriesName(IOfficeShape shape)
        {
            var text = shape.Text;

            if (text.IndexOf(": ", StringComparison.Ordinal) < 0)
                return text;


            return text.Substring(0, text.IndexOf(": ", StringComparison.Ordinal));
        }

        /// <summary>
        /// Reverses GetMarketShapeText by cutting at the first "; ": "A; 12.5; 30 %" gives "A".
        /// </summary>
        public static string GetMarketName(IOfficeShape shape)
        {
            var text = shape.Text;

            if (text.IndexOf("; ", StringComparison.Ordinal) < 0)
                return text;

            return text.Substring(0, text.IndexOf("; ", StringComparison.Ordinal));
        }

        /// <summary>
        /// Parses texts from GetDataShapeText. "12.5 / 30 %" keeps the part before " / " and gives
        /// 12.5. "12.5" gives 12.5. "30 %" has no value, so it gives 0, as do null and empty text.
        /// </summary>
        public static double GetDataLabelValue(string dataLabelText)
        {
            if (!HasDataLabelValue(dataLabelText))
                return 0;

            if (HasDataLabelPercentage(dataLabelText))
                dataLabelText = dataLabelText.Split(new[] { " / " }, StringSplitOptions.RemoveEmptyEntries)[0];

            return dataLabelText.ToDouble();
        }

        /// <summary>
        /// "12.5 / 30 %" splits at " %" into "12.5 / 30", then takes the part after " / ", giving
        /// 30. "30 %" gives 30. Text with no percentage gives 0. The result is in percent, not a
        /// fraction.
        /// </summary>
        public static double GetDataLabelPercentage(string dataLabelText)
        {
            if (!HasDataLabelPercentage(dataLabelText))
                return 0;

            var percentageWithoutUnit = dataLabelText.Split(new[] { " %" }, StringSplitOptions.RemoveEmptyEntries)[0];

            // When a value is present, the percentage follows the " / " that GetDataShapeText
            // writes between them.
            if (HasDataLabelValue(dataLabelText))
                percentageWithoutUnit = percentageWithoutUnit.Split(new[] {" / "}, StringSplitOptions.RemoveEmptyEntries)[1];

            return percentageWithoutUnit.ToDouble();
        }

        /// <summary>
        /// True for "a / b" and for plain text without " %"; false for a bare percentage, null or
        /// empty text.
        /// </summary>
        protected static bool HasDataLabelValue(string dataLabelText)
        {
            if (string.IsNullOrEmpty(dataLabelText))
                return false;

            if (dataLabelText.Contains(" / "))
                return true;

            if (dataLabelText.Contains(" %"))
                return false;

            return true;
        }

        /// <summary>
        /// True when the text contains " / " or " %"; false for null, empty or plain value text.
        /// </summary>
        protected static bool HasDataLabelPercentage(string dataLabelText)
        {
            if (string.IsNullOrEmpty(dataLabelText))
                return false;

            if (dataLabelText.Contains(" / "))
                return true;

            if (dataLabelText.Contains(" %"))
                return true;

            return false;
        }

        /// <summary>
        /// Gives "Name : " followed by the TOTAL_X text, the bare TOTAL_X text when the name is
        /// empty, or just the name when showValue is false; GetTotalName depends on the " : "
        /// joiner.
        /// </summary>
        public static string GetTotalShapeText(PuExcelChartSeries excelChartSeries, bool showValue, bool showThousandSeparator, int decimalsCount)
        {
            string result = excelChartSeries.Name;

            //Value
            string val = GetWeightValue(excelChartSeries, showThousandSeparator, decimalsCount);

            if (showValue)
            {
                if (!string.IsNullOrEmpty(result))
                    result += " : ";
                result += string.Format(Translations.TOTAL_X, val);
            }

            return result;
        }

        /// <summary>
        /// With value 12.5 and percentage 0.3: both flags give "A: 12.5 / 30 %", value alone gives
        /// "A: 12.5", and percentage alone gives "A: 30 %". GetSeriesName cuts at the first ": ".
        /// </summary>
        public static string GetSeriesShapeText(PuExcelChartSeries excelChartSeries, bool showValue, int decimalsCount, bool showPercentage, int percentageDecimalsCount, bool showThousandSeparator)
        {
            string result = excelChartSeries.Name;

            //Value
            string val = GetWeightValue(excelChartSeries, showThousandSeparator, decimalsCount);

            //Percentage
            string percentage = GetPercentageValue(excelChartSeries, percentageDecimalsCount);

            if (showValue)
                result += ": " + val;

            if (showPercentage)
            {
                if (!showValue)
                    result += ": " + percentage;
                else
                    result += " / " + percentage;
            }

            return result;
        }

        /// <summary>
        /// Joins the present parts with "; ". The name is included only when hasSeriesName is true,
        /// e.g. "A; 12.5; 30 %"; without the name, the value is first, e.g. "12.5; 30 %".
        /// </summary>
        public static string GetMarketShapeText(PuExcelChartSeries excelChartSeries, bool hasSeriesName, bool showValue, int decimalsCount, bool showPercentage, int percentageDecimalsCount, bool showThousandSeparator)
        {
            var result = string.Empty;

            if (hasSeriesName)
                result = excelChartSeries.Name;

            //Value
            string val = GetWeightValue(excelChartSeries, showThousandSeparator, decimalsCount);

            //Percentage
            string percentage = GetPercentageValue(excelChartSeries, percentageDecimalsCount);

            if (showValue)
            {
                if (hasSeriesName)
                    result += "; ";
                result += val;
            }

            if (showPercentage)
            {
                if (hasSeriesName || showValue)
                    result += "; ";
                result += percentage;
            }

            return result;
        }

        /// <summary>
        /// Value alone: "12.5". Both: "12.5 / 30 %". Percentage alone: "30 %". The parsers above
        /// depend on the " / " and " %" markers.
        /// </summary>
        public static string GetDataShapeText(double value, bool showValue, bool showThousandSeparator, int decimalsCount, double percentageValue, bool showPercentage, int percentageDecimalsCount)
        {
            string result = string.Empty;

            if (showValue)
            {
                result = GetWeightValue(value ,showThousandSeparator, decimalsCount);
            }

            if (showPercentage)
            {
                string percentage = GetPercentageValue(percentageValue, percentageDecimalsCount);

                if (!string.IsNullOrEmpty(result))
                    result += " / " + percentage;
                else
                    result += percentage;
            }
            return result;
        }

        
        public static string GetWeightValue(PuExcelChartSeries excelChartSeries, bool showThousandSeparator, int decimalsCount)
        {
            return GetWeightValue(excelChartSeries.Value, showThousandSeparator, decimalsCount);
        }

        /// <summary>
        /// Rounds before formatting, with Math.Round's default round-half-to-even; decimalsCount
        /// must lie between 0 and 15. With the separator, the "#,0.########" pattern groups
        /// thousands and drops trailing zeros: 1234.567 with 2 decimals gives "1,234.57" under an
        /// English culture. Without it, the current culture's default text is used.
        /// </summary>
        public static string GetWeightValue(double val, bool showThousandSeparator, int decimalsCount)
        {
            double roundResult = Math.Round(val, decimalsCount);
            if (showThousandSeparator)
            {
                if (roundResult >= 1000 || roundResult <= 1000)
                {
                    return roundResult.ToString("#,0.########");
                }
            }
            return roundResult.ToString(CultureInfo.CurrentCulture);
        }

        public static string GetPercentageValue(PuExcelChartSeries excelChartSeries, int decimalsCount)
        {
            return GetPercentageValue(excelChartSeries.Percentage, decimalsCount);
        }

        /// <summary>
        /// Takes a fraction and scales it to percent: 0.3456 with 1 decimal gives 34.6, then "34.6
        /// %". No thousands grouping is applied, which TryInitializeThousandsSeparator relies on.
        /// </summary>
        public static string GetPercentageValue(double val, int decimalsCount)
        {
            return Math.Round(val * 100, decimalsCount) + " %";
        }

        /// <summary>
        /// Indices 0–5 give the six theme accents and 6–7 give Light1/Light2. From 8 on, each run
        /// of six repeats Accent1–6 through GetSubColor with factors .8, .6, .4, -.25 and -.5. For
        /// example, 17 is the fourth of the run starting at 14, so it is Accent4 at .6. Indices
        /// past 37 or below 0 fall back to Accent1.
        /// </summary>
        public PuColor GetDefaultColor(int index, IOfficeColorManager colorManager)
        {
            switch (index)
            {
                case 0: return colorManager.ThemeColorAccent1;
                case 1: return colorManager.ThemeColorAccent2;
                case 2: return colorManager.ThemeColorAccent3;
                case 3: return colorManager.ThemeColorAccent4;
                case 4: return colorManager.ThemeColorAccent5;
                case 5: return colorManager.ThemeColorAccent6;
                case 6: return colorManager.ThemeColorLight1;
                case 7: return colorManager.ThemeColorLight2;
                case 8: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent1, .8F);
                case 9: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent2, .8F);
                case 10: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent3, .8F);
                case 11: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent4, .8F);
                case 12: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent5, .8F);
                case 13: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent6, .8F);
                case 14: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent1, .6F);
                case 15: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent2, .6F);
                case 16: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent3, .6F);
                case 17: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent4, .6F);
                case 18: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent5, .6F);
                case 19: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent6, .6F);
                case 20: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent1, .4F);
                case 21: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent2, .4F);
                case 22: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent3, .4F);
                case 23: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent4, .4F);
                case 24: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent5, .4F);
                case 25: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent6, .4F);
                case 26: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent1, -.25F);
                case 27: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent2, -.25F);
                case 28: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent3, -.25F);
                case 29: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent4, -.25F);
                case 30: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent5, -.25F);
                case 31: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent6, -.25F);
                case 32: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent1, -.5F);
                case 33: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent2, -.5F);
                case 34: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent3, -.5F);
                case 35: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent4, -.5F);
                case 36: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent5, -.5F);
                case 37: return ColorHelper.GetSubColor(colorManager.ThemeColorAccent6, -.5F);
                default: return colorManager.ThemeColorAccent1;
            }
        }

        /// <summary>
        /// Takes the title and the "show total value" flag from the first group item named
        /// TotalChartShapeName; leaves both settings untouched if there is no such item.
        /// </summary>
        protected void InitializeTitle(ChartSettings chartSettings, IOfficeShape shape)
        {
            foreach (IOfficeShape officeShape in shape.GroupItemsOfficeShape)
            {
                if(officeShape.Name == this.TotalChartShapeName)
                {
                    chartSettings.ExcelChartTitle = GetTotalName(officeShape, out var excelChartsTotalsChartValuesNumberIsChecked);
                    chartSettings.ExcelChartsTotalsChartValuesNumberIsChecked = excelChartsTotalsChartValuesNumberIsChecked;

                    break;
                }
            }
        }

        /// <summary>
        /// Only ever sets the thousands flag to true, never back to false, so callers must start it
        /// false. It looks for the culture's group separator in the total's value part or in a data
        /// label's value part.
        /// </summary>
        protected void TryInitializeThousandsSeparator(ChartSettings chartSettings, IOfficeShape officeShape)
        {
            if (officeShape.Name == this.TotalChartShapeName)
            {
                if (officeShape.Text.Contains(": "))
                {
                    // Takes the text after the first ": ", i.e. the value part of the total text.
                    if (officeShape.Text.Split(new[] {": "}, StringSplitOptions.RemoveEmptyEntries)[1]
                        .Contains(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator))
                    {
                        chartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked = true;
                    }
                }
            }
            else
            {
                if (!officeShape.HasText())
                    return;

                if (this.IsDataLabelShape(officeShape.Name))
                {
                    string textToAnalyze;
                    // Drops the percentage part of "value / percent" labels. Percentages are never
                    // grouped, so only the value part can show the separator.
                    if (HasDataLabelPercentage(officeShape.Text) && officeShape.Text.Contains(" / "))
                    {
                        //valeur / pourcentage
                        textToAnalyze = officeShape.Text.Split(new[] { " / " }, StringSplitOptions.RemoveEmptyEntries)[0];
                    }
                    else
                    {
                        textToAnalyze = officeShape.Text;
                    }

                    if (textToAnalyze
                        .Contains(CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator))
                    {
                        chartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Formats the stored series value with the current thousands and decimals settings and
        /// sets the flag if the total's text contains that string. It must run after those settings
        /// are restored, or the formatted text will not match. It never sets the flag to false.
        /// </summary>
        protected void TryInitializeChartValuesNumber(ChartSettings chartSettings, IOfficeShape officeShape)
        {
            if (officeShape.Name == this.TotalChartShapeName)
            {
                var currentChartSeries = officeShape.AlternativeText.Deserialize<PuExcelChartSeries>();

                if (officeShape.Text.Contains(GetWeightValue(currentChartSeries, chartSettings.ExcelChartsNumberFormatsThousandsSeparatorIsChecked, chartSettings.ExcelChartsNumberFormatsDecimalsValues)))
                {
                    chartSettings.ExcelChartsTotalsChartValuesNumberIsChecked = true;
                }
            }
        }

        /// <summary>
        /// Reverses SetShapeBorder from the first border item whose line decides. A visible line
        /// that is neither black nor white does not stop the loop, so a later border item can still
        /// set the flags. If no item decides, the settings stay as they were.
        /// </summary>
        protected void InitializeBorders(ChartSettings chartSettings, IOfficeShape shape)
        {
            foreach (IOfficeShape officeShape in shape.GroupItemsOfficeShape)
            {
                if (IsBorderShape(officeShape.Name))
                {
                    if (officeShape.LineVisible == Microsoft.Office.Core.MsoTriState.msoTrue)
                    {
                        if (officeShape.LineForeColor.Equals(ColorHelper.BlackColor))
                        {
                            chartSettings.ExcelChartIsBlackBordersChecked = true;
                            chartSettings.ExcelChartIsWhiteBordersChecked = false;
                            chartSettings.ExcelChartIsNoneBordersChecked = false;

                            break;
                        }

                        if (officeShape.LineForeColor.Equals(ColorHelper.WhiteColor))
                        {
                            chartSettings.ExcelChartIsBlackBordersChecked = false;
                            chartSettings.ExcelChartIsWhiteBordersChecked = true;
                            chartSettings.ExcelChartIsNoneBordersChecked = false;

                            break;
                        }
                    }
                    else
                    {
                        chartSettings.ExcelChartIsBlackBordersChecked = false;
                        chartSettings.ExcelChartIsWhiteBordersChecked = false;
                        chartSettings.ExcelChartIsNoneBordersChecked = true;

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Bounding box of the selected shapes, grown on every side by the outline shift plus the
        /// margin. The first shape sets the starting edges.
        /// </summary>
        protected ShapeDimension GetBackgroundShapeDimension()
        {
            float left = 0;
            float top = 0;
            float right = 0;
            float bottom = 0;
            bool isFirstShape = true;

            foreach (IOfficeShape officeShape in this.GetSelectedShapes())
            {
                // The first shape sets the starting edges, so the zero defaults never enter the
                // min/max.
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

            // Shapes at left 10 width 100 and at left 50 width 100 span 10–150. Adding (2 + 5) × 2
            // gives a width of 154, and the left edge moves to 3. With no selected shapes, the
            // result is (-7, -7, 14, 14).
            var width = right - left + ((OUTLINE_SHIFT + SHAPE_MARGIN) * 2);
            var height = bottom - top + ((OUTLINE_SHIFT + SHAPE_MARGIN) * 2);

            left = left - OUTLINE_SHIFT - SHAPE_MARGIN;
            top = top - OUTLINE_SHIFT - SHAPE_MARGIN;

            return new ShapeDimension(left, top, width, height);
        }
    }
}
