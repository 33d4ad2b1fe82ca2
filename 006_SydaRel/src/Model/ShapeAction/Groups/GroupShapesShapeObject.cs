/*
 * Wraps a group's host shape so the action receives the whole group through ExecuteGroupShape
 * rather than its members.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.ShapeAction.Groups
{
    internal partial class GroupShapesShapeObject : IShapeObject
    {
        private readonly PptShape _shape;
        public GroupShapesShapeObject(PptShape shape)
        {
            _shape = shape;
        }

        void IShapeObject.ExecuteShapeAction(ShapeActionBase shapeActionBase)
        {
            shapeActionBase.ExecuteGroupShape(_shape);
        }
    }
}
