namespace ZaltaVan.ViewModels.Interfaces
{
    /// <summary>
    /// A dialog view model with both an OK and a Cancel command.
    /// </summary>
    public interface IOkCancelCommand : IOkCommand, ICancelCommand
    {
    }
}
