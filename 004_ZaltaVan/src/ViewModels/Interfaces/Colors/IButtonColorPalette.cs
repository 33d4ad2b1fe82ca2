/*
 * Pairs NewColorCommand with a settable NewHexaColor string for button palettes.
 */
using PuCommon.Model;
using System.Windows.Input;

namespace ZaltaVan.ViewModels.Interfaces.Colors
{
    public interface IButtonColorPalette
    {
        ICommand NewColorCommand { get; }

        string NewHexaColor { get; set; }
    }
}
