/*
 * Internal contract with one method that applies a ShapeActionBase to the object.
 */
namespace SydaRel.Model.ShapeAction
{
    internal interface IShapeObject
    {
        void ExecuteShapeAction(ShapeActionBase shapeActionBase);
    }
}
