/*
 * Extension helpers that classify Excel interop charts by their raw numeric chart type, find the
 * sheet shape hosting a chart, and build a string from series formulas. The file also includes a
 * colour-setting helper and series probes. Most probes treat an exception from the COM object as a
 * plain "no" instead of letting it propagate. Chart types are compared as integers, so IDs can be
 * tested whether or not the interop enum names them.
 */
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;
using System;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Helpers;
using Chart = Microsoft.Office.Interop.Excel.Chart;
using Shape = Microsoft.Office.Interop.Excel.Shape;

namespace ZaltaVan.Model.Excel
{
    /// <summary>
    /// https://docs.microsoft.com/fr-fr/office/vba/api/excel.xlcharttype
    /// </summary>
    public static class ExcelChartExtension
    {

        #region  Properties

        /// <summary>
        /// Raw chart-type IDs. 117 through 123 form the extended set shared by IsExtendedChart and
        /// HasAbscissaAxis, and 140 is checked on its own by IsMapChart.
        /// </summary>
        public const int TREE_MAP_CHART_ID = 117;

        public const int STATISTICAL_CHART_ID = 118;

        public const int WATER_FALL_CHART_ID = 119;

        public const int PARETO_ID = 120;

        public const int BOX_AND_WHISKER_ID = 121;

        public const int SUN_BURST_ID = 122;

        public const int FUNNEL_CHART_ID = 123;

        public const int MAP_CHART_ID = 140;

        public static bool IsTreeMapChart(this Chart chart)
        {
            // The constant is cast into the interop enum so the comparison runs on the underlying
            // integer.
            return chart.ChartType == (Microsoft.Office.Core.XlChartType)TREE_MAP_CHART_ID;
        }

        public static bool IsExtendedChart(this Chart chart)
        {
            // the chart type of excel extended chart has value ranging from 117 to 123
            switch ((int)chart.ChartType)
            {
                case TREE_MAP_CHART_ID:
                case STATISTICAL_CHART_ID:
                case WATER_FALL_CHART_ID:
                case PARETO_ID:
                case BOX_AND_WHISKER_ID:
                case SUN_BURST_ID:
                case FUNNEL_CHART_ID:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns false for the whole extended set plus chart type 88, and true for every other
        /// type.
        /// </summary>
        public static bool HasAbscissaAxis(this Chart chart)
        {
            switch ((int)chart.ChartType)
            {
                case 88:
                case TREE_MAP_CHART_ID:
                case STATISTICAL_CHART_ID:
                case WATER_FALL_CHART_ID:
                case PARETO_ID:
                case BOX_AND_WHISKER_ID:
                case SUN_BURST_ID:
                case FUNNEL_CHART_ID:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Chart types 83 through 86 are the only ones reported as unable to carry data labels.
        /// Every other type, including unknown ones, returns true.
        /// </summary>
        public static bool CanHaveDataLabels(this Chart chart)
        {
            switch ((int)chart.ChartType)
            {
                case 83:
                case 84:
                case 85:
                case 86:
                    return false;
                default:
                    return true;
            }
        }

        public static bool IsLayoutChart(this Chart chart)
        {
            try
            {
                // If it is a layout chart, this property can be accessed. 
                // Else return an error (which is catch and we return false)
                return chart.PivotLayout != null;
            }
            catch
            {
                // Any exception gives false, not only the one expected from non-pivot charts.
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Concatenates the Formula of each series with no separator. For example, two series yield
        /// formula1 followed directly by formula2, so the string changes whenever any series
        /// reference changes. If a COM call fails partway, the text gathered so far is returned,
        /// which may be empty.
        /// </summary>
        public static string GetExcelFormulaHash(this Chart shapeChart)
        {
            var res = string.Empty;
            try
            {
                SeriesCollection seriesCollection = (SeriesCollection)shapeChart.SeriesCollection();           

                // The COM collection is 1-based, and the i < 100 bound caps the loop at 99 series
                // even when Count is larger.
                for (int i = 1;         i < 100 && i <= seriesCollection.Count;         i++)
                {
                    res += seriesCollection.Item(i).Formula;
                }
                
                return res;
            }
            catch (Exception e)
            {
                return res;
            }
        }

        /// <summary>
        /// Looks only in the active sheet of the active workbook, so a chart on any other sheet
        /// gives false. The match relies on equal GetHashCode values between the given chart and
        /// each shape's chart object.
        /// </summary>
        public static bool TryGetParentShape(this Chart chart, IApplicationExcel application, out Shape shape)
        {
            Worksheet workSheetActive;
            try
            {
                // Converting the active sheet to Worksheet throws InvalidCastException when the
                // active sheet is not a worksheet.
                workSheetActive = application.ActiveWorkbook.ActiveSheet;
            }
            catch (InvalidCastException) // In macro-sheet, we cannot access the active sheet
            {
                shape = null;
                return false;
            }
            try
            {
                if (TryGetParentShape(chart.GetHashCode(), workSheetActive, out shape))
                {
                    return true;
                }
            }
            catch (Exception e)
            {
                // Exceptions other than ArgumentException escape the private search, are logged
                // here, and fall through to false.
                LogHelper.Error(e, typeof(ExcelChartExtension).Name, System.Reflection.MethodInfo.GetCurrentMethod().Name);
            }

            shape = null;
            return false;
        }

        /// <summary>
        /// Returns the first shape whose chart has the given hash code. Shapes without a chart are
        /// skipped before Chart is read, and an ArgumentException during the walk ends the search
        /// with false.
        /// </summary>
        private static bool TryGetParentShape(int hashCode, Worksheet worksheet, out Shape shape)
        {
            try
            {
                foreach (var shapeFromSheet in worksheet.Shapes)
                {
                    if (shapeFromSheet is Shape sh)
                    {
                        if (sh.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue && sh.Chart.GetHashCode() == hashCode)
                        {
                            shape = sh;
                            return true;
                        }
                    }
                }

                shape = null;
                return false;
            }
            catch (ArgumentException)
            {
                shape = null;
                return false;
            }
        }

        public static bool IsMapChart(this Chart chart)
        {
            return chart.ChartType == (Microsoft.Office.Core.XlChartType)MAP_CHART_ID;
        }
    }

    public static class ColorFormatExtension
    {
        #region public methods

        /// <summary>
        /// Delegates to the colour helper held by the OfficeGlobals singleton.
        /// </summary>
        public static void SetColor(this ColorFormat colorFormat, ZaltaVan.Model.PuColor puColor)
        {
            OfficeGlobals.Instance.ColorHelper.SetColorExcel(colorFormat, puColor);
        }

        #endregion
    }

    public static class ExcelSeriesExtension
    {
        /// <summary>
        /// True whenever reading Values does not throw. The value itself is never inspected, so
        /// whatever comes back counts.
        /// </summary>
        public static bool HasValues(this Series series)
        {
            try
            {
                var values = series.Values;
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Same probe as HasValues, applied to XValues.
        /// </summary>
        public static bool HasXValues(this Series series)
        {
            try
            {
                var xValues = series.XValues;
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }
    }
}
