/*
 * Contract for view models that expose an OK command and an execution flag.
 */
using ZaltaVan.Model.Helpers;
using System.Windows.Input;

namespace ZaltaVan.ViewModels.Interfaces
{
    public interface IOkCommand
    {
        ICommand OkCommand { get; }
        bool CanExecute { get; }
    }
}
