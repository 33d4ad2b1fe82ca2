/*
 * Checks the current selection for icons, maps or contextual shapes, and tries to tag contextual
 * shapes or show them by tag, shape or range.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Interfaces
{
    public interface IContextualShapesManager
    {
        bool HasShapeIcon();
        bool IsAnyContextualShape();
        bool IsMap();
        void TryShowContextualTagShape(string tagValue, Shape shape);
        void TryTagContextualShape();
        void TryShowContextualMultipleShape(ShapeRange selectedShapeRange);
    }
}
