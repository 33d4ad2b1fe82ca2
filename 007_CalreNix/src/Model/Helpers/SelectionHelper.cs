/*
 * Reads a single selected floating shape, inline shape or chart from the Word active window's
 * selection, each as a Try method that gives null and false when the selection does not match.
 */
using ZaltaVan.Model.Interfaces;
using System.Linq;

namespace CalreNix.Model.Helpers
{
    internal static class SelectionHelper
    {
        public static bool TryGetShape(IApplicationWord applicationWord, out Microsoft.Office.Interop.Word.Shape shape)
        {
            // True only when the selection is a floating shape and exactly one shape is selected.
            if (applicationWord.ActiveWindow.Selection.Type == Microsoft.Office.Interop.Word.WdSelectionType.wdSelectionShape && applicationWord.ActiveWindow.Selection.ShapeRange.Count == 1)
            {
                shape = applicationWord.ActiveWindow.Selection.ShapeRange.Cast<Microsoft.Office.Interop.Word.Shape>().First();
                return true;
            }

            shape = null;
            return false;
        }

        public static bool TryGetInlineShape(IApplicationWord applicationWord, out Microsoft.Office.Interop.Word.InlineShape shape)
        {
            // Same test for inline shapes: the selection type must be inline shape and exactly one
            // must be selected.
            if (applicationWord.ActiveWindow.Selection.Type == Microsoft.Office.Interop.Word.WdSelectionType.wdSelectionInlineShape && applicationWord.ActiveWindow.Selection.InlineShapes.Count == 1)
            {
                shape = applicationWord.ActiveWindow.Selection.InlineShapes.Cast<Microsoft.Office.Interop.Word.InlineShape>().First();
                return true;
            }

            shape = null;
            return false;
        }

        public static bool TryGetChart(IApplicationWord applicationWord, out Microsoft.Office.Interop.Word.Chart chart)
        {
            // The floating shape is tried first; if it is selected but has no chart, the inline
            // test below cannot match either, because the selection type is a floating shape.
            if (TryGetShape(applicationWord, out Microsoft.Office.Interop.Word.Shape shape) && shape.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
            { 
                chart = shape.Chart;
                return true;
            }

            if (TryGetInlineShape(applicationWord, out Microsoft.Office.Interop.Word.InlineShape inlineShape) && inlineShape.HasChart == Microsoft.Office.Core.MsoTriState.msoTrue)
            {
                chart = inlineShape.Chart;
                return true;
            }

            chart = null;
            return false;
        }
    }
}
