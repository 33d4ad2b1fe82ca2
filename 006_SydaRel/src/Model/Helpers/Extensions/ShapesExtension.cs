/*
 * Searches linearly for the first top-level shape whose Name matches exactly and case-sensitively,
 * and returns null when no shape matches.
 */
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Helpers.Extensions
{
    internal static class ShapesExtension
    {
        public static Shape GetShape(this Shapes shapes, string shapeName)
        {
            foreach (Shape shape in shapes)
            {
                if (shape.Name == shapeName)
                {
                    return shape;
                }
            }

            return null;
        }
    }
}
