/*
 * Declares a tag lookup that reports success as a bool and returns the value through an out
 * string.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.ContextualShapes
{
    internal interface IContextualShapeHelper
    {
        bool TryGetTag(Shape shape, out string value);
    }
}
