// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Chart (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Chart
    {
        DataTable DataTable { get; }
        HasAxisProperty HasAxis { get; }
        bool HasDataTable { get; set; }
        string Name { get; set; }
        dynamic Axes(object Type, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary);
        ChartArea ChartArea { get; }
        ChartData ChartData { get; }
        ChartTitle ChartTitle { get; }
        Microsoft.Office.Core.XlChartType ChartType { get; set; }
        bool HasLegend { get; set; }
        bool HasTitle { get; set; }
        Legend Legend { get; }
        dynamic Parent { get; }
        PlotArea PlotArea { get; }
        void Refresh();
        void Select(object Replace = null);
        /// <summary>
        /// An omitted Index arrives as null here, not as Type.Missing as it does through
        /// PowerPoint's interop assembly.
        /// </summary>
        dynamic SeriesCollection(object Index = null);
        void SetSourceData(string Source, object PlotBy = null);
        dynamic Shapes { get; }
        int Type { get; set; }
    }
}
