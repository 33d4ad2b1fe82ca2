/*
 * Fills each empty auto-shape placeholder of a slide with a single space when built, skipping the
 * one whose id is given, and empties those same placeholders on Dispose; the list of filled shapes
 * ties the two, so a using block keeps them non-empty only for its span.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt.Extensions;
using ZaltaVan.Model.Ppt;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SydaRel.Model.Helpers
{
    internal class PlaceholderDiscardHelper : IDisposable
    {
        /// <summary>
        /// The one-argument constructor passes this as the kept id, so no placeholder is skipped
        /// unless one has this id.
        /// </summary>
        private const int ALL_PLACEHOLDERS_ARE_DISCARDED_ID = -1;
        private const string DUMMY_VALUE = " ";
        private readonly List<Shape> _placeholderShapes;

        public PlaceholderDiscardHelper(Microsoft.Office.Interop.PowerPoint.Slide slide)
            : this(slide, ALL_PLACEHOLDERS_ARE_DISCARDED_ID)
        {
        }

        public PlaceholderDiscardHelper(Microsoft.Office.Interop.PowerPoint.Slide slide,
            int notDiscardedPlaceholderId)
        {
            _placeholderShapes = new List<Shape>();

            foreach (var shape in slide.Shapes.Placeholders.Cast<Shape>()
                .Where(s => s.PlaceholderFormat.ContainedType == MsoShapeType.msoAutoShape)
                .Where(s => s.Id != notDiscardedPlaceholderId && !s.HasText()))
            {
                shape.TextFrame.TextRange.Text = DUMMY_VALUE;
                _placeholderShapes.Add(shape);
            }
        }

        public void Dispose()
        {
            foreach (var shape in _placeholderShapes)
            {
                // Only shapes filled here are emptied; placeholders that already had text keep it.
                shape.TextFrame.TextRange.Text = "";
            }

            _placeholderShapes.Clear();
        }
    }
}
