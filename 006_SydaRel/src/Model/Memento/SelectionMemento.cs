/*
 * Snapshots a PowerPoint selection's shape, slide and text ranges along with the active slide
 * index. Originator later goes back to that slide and reselects whatever ranges were captured. A
 * range that cannot be read for the current kind of selection stays null and is skipped on
 * restore.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using SydaRel.Model.COM;
using PuCommon.Model.Logging;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;
using ShapeRange = Microsoft.Office.Interop.PowerPoint.ShapeRange;
using Slide = Microsoft.Office.Interop.PowerPoint.Slide;
using SlideRange = Microsoft.Office.Interop.PowerPoint.SlideRange;
using TextRange = Microsoft.Office.Interop.PowerPoint.TextRange;
using TextRange2 = Microsoft.Office.Core.TextRange2;

namespace SydaRel.Model.Memento
{
    internal class SelectionMemento
    {
        private readonly int _activeSlideIndex;
        private readonly ShapeRange _shapeRange;
        private readonly SlideRange _slideRange;
        private readonly TextRange _textRange;
        private readonly TextRange2 _textRange2;

        /// <summary>
        /// Each property is read in its own try, so an ArgumentException or COMException from one
        /// range only leaves that field null and does not stop the others from being read.
        /// </summary>
        private SelectionMemento(Microsoft.Office.Interop.PowerPoint.Selection selection, int activeSlideIndex)
        {
            try
            {
                _shapeRange = selection.ShapeRange;
            }
            catch (ArgumentException)
            {
            }
            catch (COMException)
            {
            }

            try
            {
                _slideRange = selection.SlideRange;
            }
            catch (ArgumentException)
            {
            }
            catch (COMException)
            {
            }

            try
            {
                _textRange = selection.TextRange;
            }
            catch (ArgumentException)
            {
            }
            catch (COMException)
            {
            }

            try
            {
                _textRange2 = selection.TextRange2;
            }
            catch (ArgumentException)
            {
            }
            catch (COMException)
            {
            }

            // The slide index is stored as given by the caller, not read from the selection.
            _activeSlideIndex = activeSlideIndex;
        }

        public class Originator
        {
            private readonly IPresentationHelper _presentationHelper;

            public Originator(IPresentationHelper presentationHelper)
            {
                _presentationHelper = presentationHelper;
            }

            public SelectionMemento CreateMemento(Microsoft.Office.Interop.PowerPoint.Selection selection,
                int activeSlideIndex)
            {
                return new SelectionMemento(selection, activeSlideIndex);
            }

            public void RestoreMemento(SelectionMemento memento)
            {
                // A null memento is ignored, so callers can pass one that was never created.
                if (memento == null)
                    return;

                try
                {
                    // The slide is shown first so the ranges on it can be selected.
                    _presentationHelper.GoToSlide(memento._activeSlideIndex, true, false);
                    // The ranges are selected in a fixed order: slides, shapes, text, then
                    // TextRange2. The shape range uses msoTrue to replace the current selection.
                    memento._slideRange?.Select();
                    memento._shapeRange?.Select(MsoTriState.msoTrue);
                    memento._textRange?.Select();
                    memento._textRange2?.Select();
                }
                catch (Exception)
                {
                    LogHelper.Warning(
                        "RestoreMemento: Cannot reselect the shape in the restore method if it was removed during the process");
                }
            }
        }
    }
}
