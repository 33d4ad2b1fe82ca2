/*
 * Converts a position given in slide points to screen pixels through the active PowerPoint window,
 * then scales each coordinate to the primary screen.
 */
using ZaltaVan.Model.Helpers;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using SydaRel.Model.Helpers;

namespace SydaRel.Model
{
    class PptPoint : PuPoint
    {
        public PptPoint(double left, double top) : base(left, top)
        {
        }

        /// <summary>
        /// Hides the base static method with `new`, so this conversion runs only when called
        /// through PptPoint and not through PuPoint.
        /// </summary>
        public new static PuPoint GetAbsolutePosition(float left, float top)
        {
            var x = ConstantsPpt.Instance.Application.ActiveWindow.PointsToScreenPixelsX(left);
            var y = ConstantsPpt.Instance.Application.ActiveWindow.PointsToScreenPixelsY(top);
            return new PuPoint(Helper.ScaleToPrimaryScreen(x), Helper.ScaleToPrimaryScreen(y));
        }
    }
}
