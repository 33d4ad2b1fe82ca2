/*
 * Same shape as IButtonColorPalette with suffixed names, so one class can implement both without
 * explicit interface implementation.
 */
using System.Windows.Input;

namespace ZaltaVan.ViewModels.Interfaces.Colors
{
    public interface IButtonColorPalette2
    {
        ICommand NewColorCommand2 { get; }

        string NewHexaColor2 { get; set; }
    }

}
