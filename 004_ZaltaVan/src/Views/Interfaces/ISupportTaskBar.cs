namespace ZaltaVan.Views.Interfaces
{
    /// <summary>
    /// A window that shows in the task bar.
    /// </summary>
    public interface ISupportTaskBar
    {
    }
}
