/*
 * Wraps a SmartArt host shape so the action receives it whole through ExecuteSmartArt.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.ShapeAction.SmartArts
{
    internal partial class SmartArtShapeObject : IShapeObject
    {
        private readonly PptShape _shape;
        public SmartArtShapeObject(PptShape shape)
        {
            _shape = shape;
        }

        void IShapeObject.ExecuteShapeAction(ShapeActionBase shapeActionBase)
        {
            shapeActionBase.ExecuteSmartArt(_shape);
        }
    }
}
