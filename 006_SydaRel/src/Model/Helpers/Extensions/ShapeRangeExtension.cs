/*
 * Lets callers select a shape range with a bool instead of MsoTriState. IsChart is true only for
 * msoTrue, so msoFalse and msoTriStateMixed both give false.
 */
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;

namespace SydaRel.Model.Helpers.Extensions
{
    public static class ShapeRangeExtension
    {
        public static void Select(this ShapeRange shapeRange, bool shouldReplace)
        {
            shapeRange.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
        }

        internal static bool IsChart(this ShapeRange shapeRange)
        {
            return shapeRange.HasChart == MsoTriState.msoTrue;
        }
    }
}
