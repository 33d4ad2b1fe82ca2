/*
 * Reads a PowerPoint selection defensively. GetLastSlideIndex returns the slide index of the last
 * item in a slide selection, and falls back to the caller's active slide index otherwise.
 * SupportsShapeRange probes ShapeRange and treats a COM error as unsupported.
 */
using Microsoft.Office.Interop.PowerPoint;
using System;

namespace SydaRel.Model.Helpers.Extensions
{
    internal static class SelectionExtension
    {
        public static int GetLastSlideIndex(this Selection selection, int activeSlideIndex)
        {
            try
            {
                // A null selection, a selection that is not of slides, an empty slide range or any
                // error while checking these all give back activeSlideIndex.
                if (selection == null ||
                    selection.Type != PpSelectionType.ppSelectionSlides ||
                    selection.SlideRange.Count == 0)
                {
                    return activeSlideIndex;
                }
            }
            catch
            {
                return activeSlideIndex;
            }

            // SlideRange is 1-based, so index Count is its last item in the range's own order.
            return selection.SlideRange[selection.SlideRange.Count].SlideIndex;
        }
        
        public static bool SupportsShapeRange(this Selection selection)
        {
            try
            {
                //doesn't work for all selectiontype like slidesnap for exemple
                var shapeRange = selection.ShapeRange;
                
                return shapeRange != null;
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return false;
            }
        }
    }
}
