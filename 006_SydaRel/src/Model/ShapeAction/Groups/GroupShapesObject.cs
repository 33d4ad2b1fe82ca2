/*
 * Walks each member of a group and sends it back through the shared ShapeActionManager. Nested
 * tables, charts, SmartArt and groups are therefore classified and dispatched with the manager's
 * own flags.
 */
using SydaRel.Model.ShapeAction;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;

namespace SydaRel.Model.ShapeAction.Groups
{
    internal partial class GroupShapesObject : IShapeObject
    {
        private readonly PptShapeCollection _groupShapes;
        private readonly ShapeActionManager _shapeActionManager;

        public GroupShapesObject(PptShapeCollection groupShapes, ShapeActionManager shapeActionManager)
        {
            _groupShapes = groupShapes;
            _shapeActionManager = shapeActionManager;
        }

        void IShapeObject.ExecuteShapeAction(ShapeActionBase shapeActionBase)
        {
            foreach (PptShape shape in _groupShapes)
            {
                // This call is where the recursion happens; a nested group produces another
                // GroupShapesObject when group sub-shapes are enabled.
                _shapeActionManager.GoThroughShape(shape, shapeActionBase);
            }
        }
    }
}
