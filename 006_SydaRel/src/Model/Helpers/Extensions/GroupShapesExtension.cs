/*
 * Checks whether any shape in a group has exactly the given name, using a case-sensitive ordinal
 * comparison, and returns false rather than throwing if enumerating the group fails.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;

namespace SydaRel.Model.Helpers.Extensions
{
    internal static class GroupShapesExtension
    {
        internal static bool HasSubItem(this GroupShapes groupItems, string shapeName)
        {
            try
            {
                return groupItems.Cast<Shape>().Any(shape => shape.Name == shapeName);
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
