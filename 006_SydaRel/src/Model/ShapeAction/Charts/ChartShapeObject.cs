/*
 * Wraps a chart's host shape so the action receives the whole shape through ExecuteChartShape
 * rather than the chart's parts.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.ShapeAction.Charts
{
    internal partial class ChartShapeObject : IShapeObject
    {
        private readonly PptShape _shape;
        public ChartShapeObject(PptShape shape)
        {
            _shape = shape;
        }

        void IShapeObject.ExecuteShapeAction(ShapeActionBase shapeActionBase)
        {
            shapeActionBase.ExecuteChartShape(_shape);
        }
    }
}
