/*
 * Exposes HelpCommand so a view can bind a help button to it.
 */
using System.Windows.Input;

namespace ZaltaVan.ViewModels.Interfaces
{
    public interface ISupportHelpButton
    {
        ICommand HelpCommand { get; }
    }
}
