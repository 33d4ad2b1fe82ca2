/*
 * Declares a chart-selection callback taking the chart item and two window-position integers.
 */
using Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Model.ContextualWindows
{
    internal interface IChartContextualWindowManager
    {
        void ChartSelected(XlChartItem chartItem, int hotItemETopWindow, int hotItemLeftWindow);
    }
}
