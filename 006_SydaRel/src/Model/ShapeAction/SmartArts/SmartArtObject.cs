/*
 * Hands every SmartArt node, taken from AllNodes, to the action's SmartArtNode overload.
 */
using Microsoft.Office.Core;

namespace SydaRel.Model.ShapeAction.SmartArts
{
    
    internal class SmartArtObject : IShapeObject
    {
        private readonly SmartArt _smartArt;

        public SmartArtObject(SmartArt smartArt)
        {
            _smartArt = smartArt;
        }

        void IShapeObject.ExecuteShapeAction(ShapeActionBase shapeActionBase)
        {  
            // AllNodes uses 1-based indexes, and its Count is read again on each loop pass.
            for (int i = 1; i <= _smartArt.AllNodes.Count; i++)
            {
                var smartArtNode = _smartArt.AllNodes[i];

                shapeActionBase.Execute(smartArtNode);
            }
        }
    }
}
