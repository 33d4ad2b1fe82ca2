using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Ppt.Extensions;
using Slide = PuOfficeComWrapper.Ppt.IPptSlide;
using Shape = Microsoft.Office.Interop.PowerPoint.Shape;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Reads the Latin title (major) and body (minor) theme fonts.
    /// </summary>
    public class OfficeFontHelperPpt
    {
        /// <summary>
        /// Reads from the presentation's main slide master, which can differ from a slide's own
        /// master.
        /// </summary>
        public ThemeFont ThemeFontTitleLatin => ConstantsPpt.Instance.ActivePresentation.SlideMaster.Theme.ThemeFontScheme.MajorFont.Item(MsoFontLanguageIndex.msoThemeLatin);

        public ThemeFont ThemeFontBodyLatin => ConstantsPpt.Instance.ActivePresentation.SlideMaster.Theme.ThemeFontScheme.MinorFont.Item(MsoFontLanguageIndex.msoThemeLatin);

        /// <summary>
        /// Reads from the master of the given slide, so the fonts follow that slide's design.
        /// slideIndex is 1-based.
        /// </summary>
        public string GetThemeFontTitleLatin(int slideIndex)
        {
            return ConstantsPpt.Instance.ActivePresentation.Slides[slideIndex].Master.Theme.ThemeFontScheme.MajorFont.Item(MsoFontLanguageIndex.msoThemeLatin).Name;
        }

        public string GetThemeFontBodyLatin(int slideIndex)
        {
            return ConstantsPpt.Instance.ActivePresentation.Slides[slideIndex].Master.Theme.ThemeFontScheme.MinorFont.Item(MsoFontLanguageIndex.msoThemeLatin).Name;
        }
    }

    /// <summary>
    /// Temporarily gives empty text placeholders a space so they hold content, and clears them
    /// again on Dispose. Use it in a using block so they are always emptied.
    /// </summary>
    internal class PlaceholderDiscardHelper : IDisposable
    {
        /// <summary>
        /// No shape Id is -1, so this value excludes nothing.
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

            // Only autoshape-type placeholders without text are filled, so placeholders that
            // already have text are never overwritten.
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
                // Empties only the placeholders this helper filled.
                shape.TextFrame.TextRange.Text = "";
            }

            _placeholderShapes.Clear();
        }
    }
}
