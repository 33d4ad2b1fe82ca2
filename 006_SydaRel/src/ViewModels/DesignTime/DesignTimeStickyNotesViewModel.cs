/*
 * A design-time sticky-notes subclass that presets a white new color, checks all three color
 * options and fills in two-line sample text.
 */
using ZaltaVan.Model;
using SydaRel.ViewModels.Content;

namespace SydaRel.ViewModels.DesignTime 
{
    class DesignTimeStickyNotesViewModel : StickyNotesViewModel
    {
        public DesignTimeStickyNotesViewModel()
        {
            NewHexaColor = "#FFFFFF";
            IsNewChecked = true;
            IsWhiteChecked = true;
            IsBlackChecked = true;
            Text = "This is a test for a long sticky notes.\nWith multiple lines.";
        }
    }
}
