/*
 * Design-time ISupportHelpButton model; HelpCommand has no setter, so it stays null.
 */
using ZaltaVan.ViewModels.Interfaces;
using ZaltaVan.ViewModels.Common;
using System.Windows.Input;

namespace ZaltaVan.ViewModels.DesignTime.Common
{
    public class DesignTimeHelpButtonViewModel : MainViewModel, ISupportHelpButton
    {
        public ICommand HelpCommand { get; }
    }
}
