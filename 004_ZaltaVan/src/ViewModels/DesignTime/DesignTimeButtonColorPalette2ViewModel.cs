/*
 * Supplies two placeholder view models for the button color palette interfaces; neither sets
 * anything, so each command stays null and each hex color string starts null.
 */
using System.Windows.Input;

namespace ZaltaVan.ViewModels.DesignTime
{
    public class DesignTimeButtonColorPalette2ViewModel : Interfaces.Colors.IButtonColorPalette2
    {
        public DesignTimeButtonColorPalette2ViewModel()
        {
        }

        /// <summary>
        /// Has no setter and is never assigned, so it is always null.
        /// </summary>
        public ICommand NewColorCommand2 { get; }

        public string NewHexaColor2 { get; set; }
    }

    public class DesignTimeButtonColorPaletteViewModel : Interfaces.Colors.IButtonColorPalette
    {
        public DesignTimeButtonColorPaletteViewModel()
        {
        }

        public ICommand NewColorCommand { get; }

        public string NewHexaColor { get; set; }
    }
}
