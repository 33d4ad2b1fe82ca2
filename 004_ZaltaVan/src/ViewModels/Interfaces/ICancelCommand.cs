/*
 * Contract for view models that expose one read-only CancelCommand.
 */
namespace ZaltaVan.ViewModels.Interfaces
{
    public interface ICancelCommand
    {
        System.Windows.Input.ICommand CancelCommand { get; }
    }
}
