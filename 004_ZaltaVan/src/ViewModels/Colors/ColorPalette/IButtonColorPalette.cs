using System.Windows.Input;

namespace ZaltaVan.ViewModels.Colors.ColorPalette
{
    /// <summary>
    /// Interface for your new color button palette
    /// </summary>
    public interface IButtonColorPalette
    {
        /// <summary>
        /// Exposes the new colour as a hex string.
        /// </summary>
        ICommand NewColorCommand { get; }
        string NewHexaColor { get; }
    }
}
