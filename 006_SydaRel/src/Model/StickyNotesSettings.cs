/*
 * Holds the position, size, colors and font size of a sticky note, placing its left edge relative
 * to the active presentation's slide width.
 */
using SydaRel.Model.Helpers;
using PuCommon.Model;
using ZaltaVan.Model;

namespace SydaRel.Model
{
    internal class StickyNotesSettings
    {
        private const int DEFAULT_WIDTH = 210;
        private const int DEFAULT_HEIGHT = 100;
        private const int DEFAULT_FONT_SIZE = 14;

        public StickyNotesSettings(bool isStickyNotesOnTheInside)
        {
            // Inside: Left = slide width - 210, so a default-width note ends at the slide's right
            // edge; a width of 720 gives 510. Outside: Left = 721, one point past the edge.
            Left = ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth + (isStickyNotesOnTheInside ? -DEFAULT_WIDTH : 1);
        }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; } = DEFAULT_WIDTH;

        public float Height { get; set; } = DEFAULT_HEIGHT;
        public PuColor FillColor { get; set; } = ConstantsPpt.Instance.ColorHelper.StickyNotesColor;

        public PuColor FontColor { get; set; } = ColorHelper.BlackColor;

        public float FontSize { get; set; } = DEFAULT_FONT_SIZE;
    }
}
