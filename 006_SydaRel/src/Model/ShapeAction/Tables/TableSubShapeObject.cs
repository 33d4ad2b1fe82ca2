/*
 * Wraps a single table cell so the action receives it through ExecuteTableSubShape.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.ShapeAction.Tables
{
    internal class TableSubShapeObject : IShapeObject
    {
        private readonly PptCellShape _shape;

        public TableSubShapeObject(PptCellShape shape)
        {
            _shape = shape;
        }

        void IShapeObject.ExecuteShapeAction(ShapeActionBase shapeActionBase)
        {
            shapeActionBase.ExecuteTableSubShape(_shape);
        }
    }
}
