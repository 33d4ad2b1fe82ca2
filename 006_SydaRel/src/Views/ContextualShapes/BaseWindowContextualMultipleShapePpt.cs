/*
 * Places a contextual window for a group of PowerPoint shapes: DoInitialize finds the top-left
 * corner of the range's bounding box and passes its absolute position to InitializePpt.
 */
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model;
using PuCommon.Model.Notifications;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Views.ContextualShapes
{
    public abstract class BaseWindowContextualMultipleShapePpt : BaseWindowContextualPpt
    {
        protected BaseWindowContextualMultipleShapePpt(IPuServiceProvider serviceProvider) : base(serviceProvider)
        {
        }

        protected void DoInitialize(ShapeRange shapeRange)
        {
            var topLeftPoint = GetTopLeftShape(shapeRange);
            InitializePpt(topLeftPoint);
        }

        private static PuPoint GetTopLeftShape(ShapeRange shapeRange)
        {
            // Left and top are minimised separately, so the point may lie on no shape; e.g. shapes
            // at (10,50) and (40,20) give (10,20). An empty range leaves both at float.MaxValue.
            var minLeft = float.MaxValue;
            var minTop = float.MaxValue;
            foreach (Shape shape in shapeRange)
            {
                if (shape.Left < minLeft)
                {
                    minLeft = shape.Left;
                }
                if (shape.Top < minTop)
                {
                    minTop = shape.Top;
                }
            }

            return PptPoint.GetAbsolutePosition(minLeft, minTop);
        }
    }
}
