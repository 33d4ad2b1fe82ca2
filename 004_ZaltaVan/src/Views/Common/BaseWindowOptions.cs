namespace ZaltaVan.Views.Common
{
    /// <summary>
    /// How a BaseWindow is framed: a tool window, whether the user can resize it.
    /// </summary>
    public class BaseWindowOptions
    {
        public BaseWindowOptions(bool isToolWindow = false, bool userCanResize = true)
        {
            IsToolWindow = isToolWindow;
            UserCanResize = userCanResize;
        }

        public bool IsToolWindow { get; }

        public bool UserCanResize { get; }
    }
}
