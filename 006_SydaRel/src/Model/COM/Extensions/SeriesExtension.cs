/*
 * Copies data from a PuSeries into a PowerPoint chart series. UpdateFullRange first applies the
 * ranges parsed from the source series formula. If that throws, it logs the error and copies
 * literal values and the name instead. HasMarkers treats any failure to read MarkerStyle as having
 * no markers.
 */
using System;
using ZaltaVan.Model.Formulas;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.Excel;
using PuCommon.Model.Logging;

namespace SydaRel.Model.COM.Extensions
{
    internal static class SeriesExtension
    {
        internal static void UpdateFullRange(this Microsoft.Office.Interop.PowerPoint.Series series, PuSeries puSeries)
        {
            try
            {
                series.UpdateFullRangeWithReference(puSeries);
            }
            catch (Exception e)
            {
                PuCommon.Model.Logging.LogHelper.Error(e);
                // The fallback writes the values themselves rather than the parsed formula parts.
                series.UpdateFullRangeWithLiteral(puSeries);
            }
        }

        internal static void UpdateFullRangeWithLiteral(this Microsoft.Office.Interop.PowerPoint.Series series, PuSeries puSeries)
        {
            // Values and X values are copied only when the source reports them, so a missing part
            // leaves the target's current data in place.
            if (puSeries.Series.HasValues())
            {
                series.Values = puSeries.Series.Values;
            }

            if (puSeries.Series.HasXValues())
            {
                series.XValues = puSeries.Series.XValues;
            }

            series.Name = puSeries.Series.Name;
        }

        private static void UpdateFullRangeWithReference(this Microsoft.Office.Interop.PowerPoint.Series series, PuSeries puSeries)
        {
            var seriesFormulaParser = new SeriesFormulaParser(puSeries.Series.Formula);

            // The parsed name only decides whether to write. The value written comes from
            // puSeries.Series.Name, not from the parser.
            if (seriesFormulaParser.Name != null && seriesFormulaParser.Name != series.Name)
            {
                series.Name = puSeries.Series.Name;
            }

            // Each null part of the parsed formula leaves that part of the target series
            // unchanged.
            if (seriesFormulaParser.XValues != null)
            {
                series.XValues = seriesFormulaParser.XValues;
            }

            if (seriesFormulaParser.YValues != null)
            {
                series.Values = seriesFormulaParser.YValues;
            }

            if (seriesFormulaParser.BubbleSizes != null)
            {
                series.BubbleSizes = seriesFormulaParser.BubbleSizes;
            }

            // The chart type is written only when it differs from the source.
            if (series.ChartType != puSeries.Series.ChartType)
            {
                series.ChartType = puSeries.Series.ChartType;
            }

            // Errors from setting AxisGroup are swallowed, so the ranges already applied stay and
            // the literal fallback is not triggered.
            try
            {
                series.AxisGroup = (Microsoft.Office.Interop.PowerPoint.XlAxisGroup)puSeries.Series.AxisGroup;
            }
            catch
            {
            }
        }

        internal static bool HasMarkers(this Microsoft.Office.Interop.PowerPoint.Series series)
        {
            try
            {
                // Any marker style other than none counts as having markers.
                return series.MarkerStyle != Microsoft.Office.Interop.PowerPoint.XlMarkerStyle.xlMarkerStyleNone;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
