/*
 * Wraps an ordinary shape so the action receives it through the Execute overload that takes a
 * PptShape.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.ShapeAction
{
    internal partial class ShapeObject : IShapeObject
    {
        private readonly PptShape _shape;
        public ShapeObject(PptShape shape)
        {
            _shape = shape;
        }

        void IShapeObject.ExecuteShapeAction(ShapeActionBase shapeActionBase)
        {
            shapeActionBase.Execute(_shape);
        }
    }
}
