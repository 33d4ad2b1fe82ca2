/*
 * Declares a contextual shapes service that checks for shape icons, contextual shapes and maps,
 * and tries to show or tag contextual shapes.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Interfaces.Services
{
    internal interface IContextualShapesManagerService
    {
        bool HasShapeIcon();
        bool IsAnyContextualShape();
        bool IsMap();
        void TryShowContextualTagShape(string tagValue, Shape shape);
        void TryShowContextualMultipleShape(ShapeRange selectedShapeRange);
        void TryTagContextualShape();
    }
}
