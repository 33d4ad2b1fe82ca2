using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Notifications;

namespace ZalbeVik.Model.Helpers
{
    /// <summary>
    /// Screen positions, in pixels, of what a worksheet window shows.
    /// </summary>
    internal static class WindowsHelper
    {
        /// <summary>
        /// A chart with no shape of its own (a chart sheet) stands at its chart area's corner.
        /// </summary>
        internal static PuPoint GetAbsolutePosition(Chart chart, Window window)
        {
            return GetAbsolutePosition(chart.ChartArea.Left, chart.ChartArea.Top, window);
        }

        internal static PuPoint GetAbsolutePosition(double left, double top, Window window)
        {
            return new PuPoint(window.PointsToScreenPixelsX((int)left), window.PointsToScreenPixelsY((int)top));
        }
    }
}
