#nullable disable
using System;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.PuRegistry;
using SydaRel.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Screens;

namespace SydaRel.Model.Screens
{
    internal static class PptScreenPoint
    {
        /// <summary>
        /// Returns the absolute <see cref="PuPoint"/> of a given point depending on the active presentation view.
        /// </summary>
        /// <param name="left">x coordinate on active presentation</param>
        /// <param name="top">y coordinate on active presentation</param>
        /// <returns></returns>
        public static PuPoint GetAbsolutePosition(float left, float top, IScreenService screenService)
        {
            // Uses the active window's point-to-pixel conversion and the PowerPoint monitor-DPI
            // rendering setting read from the registry for the running Office version.
            return GetAbsolutePosition(left, top, ConstantsPpt.Instance.Application.ActiveWindow.PointsToScreenPixelsX,
                ConstantsPpt.Instance.Application.ActiveWindow.PointsToScreenPixelsY, 
                ZaltaVan.Model.PuRegistry.OfficeRegistry.GetPowerpointOptionRenderForMonitorDpiValue(OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion), screenService);
        }

        /// <summary>
        ///  Returns the absolute <see cref="PuPoint"/> of a given point depending on the active presentation view and offset given.
        /// </summary>
        /// <param name="left">x coordinate on active presentation</param>
        /// <param name="top">y coordinate on active presentation</param>
        /// <param name="leftOffset">If you don't need the coordinate of a <see cref="PuPoint"/>, but rather a distance from the point, you can set an offset for the x coordinate</param>
        /// <param name="topOffset">If you don't need the coordinate of a <see cref="PuPoint"/>, but rather a distance from the point, you can set an offset for the y coordinate</param>
        /// <returns></returns>
        public static PuPoint GetAbsolutePosition(float left, float top, double leftOffset, double topOffset, IScreenService screenService)
        {
            var absolutePositionFromPoint = GetAbsolutePosition(left, top, ConstantsPpt.Instance.Application.ActiveWindow.PointsToScreenPixelsX,
                ConstantsPpt.Instance.Application.ActiveWindow.PointsToScreenPixelsY, 
                ZaltaVan.Model.PuRegistry.OfficeRegistry.GetPowerpointOptionRenderForMonitorDpiValue(OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion), screenService);

            // When rendering matches the current monitor, the offsets are divided by that
            // monitor's scaling factor. At 150% scaling an offset of 30 becomes 20 before it is
            // subtracted.
            if (ZaltaVan.Model.PuRegistry.OfficeRegistry.GetPowerpointOptionRenderForMonitorDpiValue(OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion) == RenderForMonitorDpi.MatchToCurrenctMontior)
            {
                var dpi = screenService.GetMonitorScalingFactor(ConstantsPpt.Instance.Application.ActiveWindow.HWND);
                leftOffset /= dpi;
                topOffset /= dpi;
            }

            // The offset is subtracted, so a positive offset moves the result left and up.
            absolutePositionFromPoint.Left -= leftOffset;
            absolutePositionFromPoint.Top -= topOffset;
            return absolutePositionFromPoint;
        }

        /// <summary>
        /// Overload taking the conversion functions and DPI mode as parameters, so it does not
        /// depend on a live window; pixels from PowerPoint are then scaled for high DPI.
        /// </summary>
        public static PuPoint GetAbsolutePosition(float left, float top, Func<float, int> pointsToScreenPixelsX,
            Func<float, int> pointsToScreenPixelsY, RenderForMonitorDpi renderForMonitorDpi, IScreenService screenService)
        {
            var pixelX = pointsToScreenPixelsX(left);
            var pixelY = pointsToScreenPixelsY(top);
            var point = new PuPoint(pixelX, pixelY);
            return point.ScaleToHighDpi(renderForMonitorDpi, screenService);
        }
    }
}
