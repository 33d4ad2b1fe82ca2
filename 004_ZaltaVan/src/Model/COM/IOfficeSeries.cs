/*
 * Declares the series members that chart code reads and writes, whichever Office application hosts
 * the chart. They cover error bar and line formatting, values and X values, chart type, formula,
 * points and data labels, and deletion.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Core;
using PuCommon.Model;
using ZaltaVan.Model;
using ZaltaVan.Model.Charts.Enums;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// One chart series of PowerPoint, Excel or Word behind the members all series wrappers share.
    /// </summary>
    public interface IOfficeSeries
    {
        string Name { get; }
        object Parent { get; }
        EndStyleCap ErrorBarsEndStyle { get; set; }
        PuColor ErrorBarsLineForeColor { get; set; }
        float ErrorBarsLineWeight { get; set; }
        MsoTriState LineVisible { get; set; }
        Array Values { get; set; }
        Array XValues { get; set; }
        int FillForeColorRgb { get; }
        float DataLabelsFontSize { get; }
        string NumberFormat { get; }
        XlChartType ChartType { get; set; }
        string Formula { get; set; }
        int PointsCount { get; }
        IEnumerable<IOfficeDataLabel> DataLabels { get; }
        IOfficePoint GetPoint(int index);
        /// <summary>
        /// Returns whether a chart was found above the series, handing it out through chart.
        /// </summary>
        bool TryGetChartAncestor(out IOfficeChart chart);
        /// <summary>
        /// amount and minusValues are optional and default to null.
        /// </summary>
        void ApplyErrorBar(ErrorBarDirection direction, ErrorBarInclude include, ErrorBarType type, double? amount = null, double? minusValues = null);
        void SetXValuesFormula(string formula);
        void Delete();
    }
}
