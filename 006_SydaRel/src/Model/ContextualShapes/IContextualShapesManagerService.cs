/*
 * Declares the same eight members as IContextualShapesManager, in a slightly different order, as
 * an internal interface.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.ContextualShapes
{
    internal interface IContextualShapesManagerService
    {
        bool HasShapeIcon();

        bool IsAnyContextualShape();

        bool IsMap();

        void TryShowContextualTagShape(string tagValue, Shape shape);

        void TryShowContextualMultipleShape(ShapeRange selectedShapeRange);

        void TryTagContextualShape();

        void UnregisterActiveInstance(int id);

        void TryUpdateActiveInstance(int oldId, int newId);
    }
}
