namespace ZaltaVan.Views.Interfaces
{
    /// <summary>
    /// A window that Escape does not close.
    /// </summary>
    public interface IDoNotCloseOnEscape
    {
    }
}
