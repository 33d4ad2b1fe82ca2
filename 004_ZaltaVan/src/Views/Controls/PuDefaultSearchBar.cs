using HandyControl.Controls;

namespace ZaltaVan.Views.Controls
{
    /// <summary>
    /// The suite's search box: raises SearchStarted with its text on Return.
    /// </summary>
    public class PuDefaultSearchBar : SearchBar
    {
    }
}
