/*
 * Finds the Excel objects behind chart elements: a named range searched across the active
 * workbook's worksheets, or the chart that owns a selection or a shape. The typed overloads all
 * funnel into one late-bound walk up the COM Parent chain. That walk stops at a Chart, falls back
 * to scanning a worksheet's embedded charts for a matching shape ID, and gives up at the
 * Application or at a null parent. Failures return false with chart set to null, except the range
 * lookup, which throws.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.COM;
using ZalbeVik.Model.COM;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using PuCommon.Model.Helpers;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Logging;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.ExcelCharts;
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Scientific;
using ZaltaVan.Model.Scientific.Geometry;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Notifications;

namespace ZalbeVik.Model.Charts
{
    internal static class ExcelChartHelper
    {
        /// <summary>
        /// Tries each worksheet of the active workbook in order and returns the first one whose
        /// Range lookup succeeds, so a name that resolves on several sheets yields the first of
        /// them; a sheet where the lookup throws is skipped silently.
        /// </summary>
        internal static PuRange GetRange(string rangeName, out string worksheetName)
        {
            foreach (Worksheet sheet in ConstantsExcel.Instance.Application.ActiveWorkbook.Sheets.OfType<Worksheet>())
            {
                try
                {
                    Range range = sheet.Range[rangeName, Type.Missing];
                    worksheetName = sheet.Name;
                    return new PuRange(range);
                }
                catch (Exception)
                {
                }
            }

            // Reached only when every sheet failed, including a workbook with no worksheets; the
            // caller then gets an exception with a translated message.
            LogHelper.Information($"Range not found: {rangeName}");
            throw new Exception(PuTranslations.Properties.Translations.ZALTAVAN_CANNOT_FIND_THE_ORIGINAL_RANGE_USED_TO_CREATE_THIS_CHART);
        }

        /// <summary>
        /// A selected Chart is wrapped directly, a selected series or series collection is resolved
        /// by climbing its parents, and any other selection, including null, gives false.
        /// </summary>
        public static bool TryGetSelectedChart(IApplicationExcel application, out IOfficeChart chart)
        {
            object? selection = application.Selection;
            if (selection is Series selectedSerie1)
            {
                return TryGetChartAncestor(selectedSerie1, out chart);
            }

            if (selection is SeriesCollection selectedSerieCollection)
            {
                return TryGetChartAncestor(selectedSerieCollection, out chart);
            }

            if (selection is Microsoft.Office.Interop.Excel.Chart selectedChart)
            {
                chart = new ExcelChart(selectedChart);
                return true;
            }

            chart = null;
            return false;
        }

        /// <summary>
        /// Passes the shape's Id so that, if the walk reaches a worksheet, the embedded chart
        /// containing a shape with that Id is the one picked.
        /// </summary>
        public static bool TryGetChartAncestor(IOfficeShape chartChild, out IOfficeChart chart)
        {
            return TryGetChartAncestor(chartChild, chartChild.Id, out chart);
        }

        /// <summary>
        /// The series overloads pass -1 as the shape Id used by the worksheet search.
        /// </summary>
        private static bool TryGetChartAncestor(Series chartChild, out IOfficeChart chart)
        {
            return TryGetChartAncestor(chartChild, -1, out chart);
        }

        private static bool TryGetChartAncestor(SeriesCollection chartChild, out IOfficeChart chart)
        {
            return TryGetChartAncestor(chartChild, -1, out chart);
        }

        public static bool TryGetChartAncestor(IOfficeSeries chartChild, out IOfficeChart chart)
        {
            return TryGetChartAncestor(chartChild, -1, out chart);
        }

        private static bool TryGetChartAncestor(dynamic chartChild, int chartChildId, out IOfficeChart chart)
        {
            chart = null;
            if (chartChild == null)
            {
                return false;
            }

            // Get Chart from parent, parent might already be Chart
            dynamic currentParent = chartChild.Parent;
            try
            {
                while (chart == null)
                {
                    // Wrapping the chart makes chart non-null, so the continue ends the loop and
                    // the method returns true.
                    if (currentParent is Microsoft.Office.Interop.Excel.Chart tempChart)
                    {
                        chart = new ExcelChart(tempChart);
                        continue;
                    }

                    if (currentParent is Worksheet worksheet)
                    {
                        if (TryFindChartFromSheet(chartChildId, worksheet, out chart))
                        {
                            break;
                        }

                        return false;
                    }

                    if (currentParent is Microsoft.Office.Interop.Excel.Application)
                    {
                        return false;
                    }

                    // A null parent reached before any Chart, Worksheet or Application leaves
                    // chart null, so the method returns false.
                    if (currentParent.Parent == null)
                    {
                        break;
                    }

                    currentParent = currentParent.Parent;
                }

                return chart != null;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                return false;
            }
        }

        /// <summary>
        /// Only shapes whose HasChart is msoTrue are searched, and the first chart that contains a
        /// shape with the given ID is returned.
        /// </summary>
        private static bool TryFindChartFromSheet(int chartSubShapeId, Worksheet sheet, out IOfficeChart chart)
        {
            chart = null;
            foreach (Shape shape in sheet.Shapes)
            {
                if (shape.HasChart != Microsoft.Office.Core.MsoTriState.msoTrue)
                {
                    continue;
                }

                if (shape.Chart.Shapes.Cast<Shape>().Any(chartShape => chartShape.ID == chartSubShapeId))
                {
                    chart = new ExcelChart(shape.Chart);
                }

                if (chart != null)
                {
                    break;
                }
            }

            return chart != null;
        }
    }
}
