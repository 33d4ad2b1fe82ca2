/*
 * Wraps a table's host shape so the action receives the whole table through ExecuteTableShape.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.ShapeAction.Tables
{
    internal partial class TableShapeObject : IShapeObject
    {
        private readonly PptShape _shape;
        public TableShapeObject(PptShape shape)
        {
            _shape = shape;
        }

        void IShapeObject.ExecuteShapeAction(ShapeActionBase shapeActionBase)
        {
            shapeActionBase.ExecuteTableShape(_shape);
        }
    }
}
