/*
 * Subclass that fills the sticky-notes model with sample text, checked options and a color.
 */
namespace SydaRel.ViewModels.DesignTime.Tools
{
    using Content.Tools;
    using Model.Helpers;

    class DesignTimeManageStickyNotesViewModel : ManageStickyNotesViewModel
    {
        internal DesignTimeManageStickyNotesViewModel()
        {
            Text = "This is some text";
            IsNewChecked = true;
            IsNewChecked = true;
            IsBlackChecked = true;
            // Builds a #RRGGBB string from the sticky-note color. X2 pads each byte to two
            // uppercase hex digits, so R=5 gives 05.
            NewHexaColor = $"#{ConstantsPpt.Instance.ColorHelper.StickyNotesColor.Color.R:X2}" +
                           $"{ConstantsPpt.Instance.ColorHelper.StickyNotesColor.Color.G:X2}" +
                           $"{ConstantsPpt.Instance.ColorHelper.StickyNotesColor.Color.B:X2}";
        }
    }
}
