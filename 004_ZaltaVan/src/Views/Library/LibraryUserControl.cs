using System.Windows.Controls;

namespace ZaltaVan.Views.Library
{
    /// <summary>
    /// Base of the library panes an add-in inserts from; each names itself.
    /// </summary>
    public abstract class LibraryUserControl : UserControl
    {
        public abstract string PuTitle { get; }
    }
}
