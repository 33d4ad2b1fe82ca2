/*
 * Declares the public contextual-shape operations: icon, map and any-contextual checks, showing
 * for a tagged shape or a shape range, tagging, and updating or unregistering active instances by
 * integer id.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.ContextualShapes
{
    public interface IContextualShapesManager
    {
        bool HasShapeIcon();

        bool IsAnyContextualShape();

        bool IsMap();

        void TryShowContextualTagShape(string tagValue, Shape shape);

        void TryTagContextualShape();

        void TryShowContextualMultipleShape(ShapeRange selectedShapeRange);

        void UnregisterActiveInstance(int id);

        void TryUpdateActiveInstance(int oldId, int newId);
    }
}
