/*
 * Offers two placements for pasted content: original position, or centered.
 */
namespace SydaRel.ViewModels.Library
{
    public enum PastePositionMode
    {
        OriginalPosition
      , CenterOnSlide
    }
}
