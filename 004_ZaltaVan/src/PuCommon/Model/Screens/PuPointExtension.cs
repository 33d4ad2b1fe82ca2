using PuCommon.Model.Notifications;

namespace PuCommon.Model.Screens
{
    public static class PuPointExtension
    {
        /// <summary>
        /// When Office renders for the current monitor's DPI, its pixels are divided by the monitor's
        /// scaling factor (the desktop's: the point names no window); otherwise the point is kept.
        /// </summary>
        public static PuPoint ScaleToHighDpi(this PuPoint point, RenderForMonitorDpi renderForMonitorDpi, IScreenService screenService)
        {
            if (renderForMonitorDpi != RenderForMonitorDpi.MatchToCurrenctMontior)
                return point;

            var dpi = screenService.GetMonitorScalingFactor(0);
            return new PuPoint(point.Left / dpi, point.Top / dpi);
        }
    }
}
