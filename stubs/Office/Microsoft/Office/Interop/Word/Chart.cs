// Stand-in for Word's type library Microsoft.Office.Interop.Word.Chart (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface Chart
    {
        dynamic Axes(object Type = null, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary);
        ChartArea ChartArea { get; }
        ChartData ChartData { get; }
        ChartTitle ChartTitle { get; }
        Microsoft.Office.Core.XlChartType ChartType { get; set; }
        bool HasLegend { get; set; }
        bool HasTitle { get; set; }
        Legend Legend { get; }
        PlotArea PlotArea { get; }
        void Refresh();
        void Select(object Replace = null);
        dynamic SeriesCollection(object Index = null);
        void SetSourceData(string Source, object PlotBy = null);
        dynamic Shapes { get; }
        int Type { get; set; }
        /// <summary>Whether the chart has the axis (type, group): Word's indexed HasAxis property.</summary>
        HasAxisProperty HasAxis { get; }
    }
}
