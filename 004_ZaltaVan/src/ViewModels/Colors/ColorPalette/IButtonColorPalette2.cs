/*
 * Pairs a second new-color command with its settable hex string.
 */
using System.Windows.Input;

namespace ZaltaVan.ViewModels.Colors.ColorPalette
{
    public interface IButtonColorPalette2
    {
        ICommand NewColorCommand2 { get; }
        string NewHexaColor2 { get; set; }
    }
}
