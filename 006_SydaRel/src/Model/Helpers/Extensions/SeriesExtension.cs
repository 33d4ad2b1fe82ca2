/*
 * Copies data from a PuSeries wrapper onto a PowerPoint chart Series. UpdateFullRange first tries
 * to rebind through the source series' formula, which is parsed into name, X value, Y value and
 * bubble size parts. If anything in that path throws, the error is logged and the literal values
 * and name are copied instead. HasMarkers reports a marker style other than none and treats any
 * exception as no markers.
 */
using System;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Links;
using PuCommon.Model.Helpers;
using Marker = SydaRel.Model.Charts.Marker;
using XlAxisGroup = Microsoft.Office.Interop.PowerPoint.XlAxisGroup;
using XlMarkerStyle = Microsoft.Office.Interop.PowerPoint.XlMarkerStyle;

namespace SydaRel.Model.Helpers.Extensions
{
    internal static class SeriesExtension
    {
        internal static void UpdateFullRange(this Series series, PuSeries puSeries)
        {
            try
            {
                UpdateFullRangeWithReference(series, puSeries);
            }
            catch (Exception exception)
            {
                exception.Error();
                // Properties that the reference path set before it failed stay set unless this
                // literal copy overwrites them.
                UpdateFullRangeWithLiteral(series, puSeries);
            }
            
        }

        internal static void UpdateFullRangeWithLiteral(this Series series, PuSeries puSeries)
        {
            if (puSeries.Series.HasValues())
            {
                // Values and XValues are assigned only when the source has them, so existing data
                // is kept otherwise; the name is always copied.
                series.Values = puSeries.Series.Values;
            }

            if (puSeries.Series.HasXValues())
            {
                series.XValues = puSeries.Series.XValues;
            }

            series.Name = puSeries.Series.Name;
        }
        
        private static void UpdateFullRangeWithReference(this Series series, PuSeries puSeries)
        {
            var parser = new ZaltaVan.Model.Charts.SeriesFormulaParser(puSeries.Series.Formula);
            // The name is written only when the parsed formula name exists and differs from the
            // target's current name, and the value written is the source series' Name rather than
            // parser.Name.
            if (parser.Name != null && parser.Name != series.Name)
            {
                series.Name = puSeries.Series.Name;
            }

            // Each parsed part that is null leaves the corresponding property on the target
            // unchanged.
            if (parser.XValues != null)
            {
                series.XValues = parser.XValues;
            }

            if (parser.YValues != null)
            {
                series.Values = parser.YValues;
            }

            if (parser.BubbleSizes != null)
            {
                series.BubbleSizes = parser.BubbleSizes;
            }

            // The chart type is assigned only when it differs from the source.
            if (series.ChartType != puSeries.Series.ChartType)
            {
                series.ChartType = puSeries.Series.ChartType;
            }

            try
            {
                // The axis group is cast between the two interop enum types; any failure here is
                // swallowed, so the updates above still stand.
                series.AxisGroup = (XlAxisGroup) puSeries.Series.AxisGroup;
            }
            catch
            {
                // ignored
            }
        }

        internal static bool HasMarkers(this Series series)
        {
            try
            {
                return series.MarkerStyle != XlMarkerStyle.xlMarkerStyleNone;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
