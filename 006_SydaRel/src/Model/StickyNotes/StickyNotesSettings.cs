/*
 * Holds the position, size, colours and font size for a sticky note. The defaults are 210 by 100
 * with font size 14, and the note is placed horizontally against the right edge of the active
 * slide.
 */
using ColorHelper = ZaltaVan.Model.Helpers.ColorHelper;
using SydaRel.Model.Helpers;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.StickyNotes
{
    internal class StickyNotesSettings
    {
        private const int DEFAULT_WIDTH = 210;
        private const int DEFAULT_HEIGHT = 100;
        private const int DEFAULT_FONT_SIZE = 14;

        public StickyNotesSettings(bool isStickyNotesOnTheInside)
        {
            // Example with a 960-wide slide: inside gives 960 - 210 = 750, so the note's right
            // edge meets the slide edge; outside gives 961, just past it.
            Left = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth +
                   (isStickyNotesOnTheInside ? -DEFAULT_WIDTH : 1);
        }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; } = DEFAULT_WIDTH;

        public float Height { get; set; } = DEFAULT_HEIGHT;

        public PuColor FillColor { get; set; } = OfficeColorManagerPpt.StickyNotesColor;

        public PuColor FontColor { get; set; } = ColorHelper.BlackColor;

        public float FontSize { get; set; } = DEFAULT_FONT_SIZE;
    }
}
