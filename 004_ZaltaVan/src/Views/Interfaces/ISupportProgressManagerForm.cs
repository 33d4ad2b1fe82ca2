namespace ZaltaVan.Views.Interfaces
{
    /// <summary>
    /// A window slow to show: the progress indicator runs until it has loaded.
    /// </summary>
    public interface ISupportProgressManagerForm
    {
    }
}
