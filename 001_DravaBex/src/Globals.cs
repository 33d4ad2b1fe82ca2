using ZaltaVan.Model.Applications;

namespace DravaBex
{
    /// <summary>
    /// The application object the worksheet functions share; StockHelper creates it on first use.
    /// </summary>
    internal static class Globals
    {
        internal static PuBaseApplication Application { get; set; }
    }
}
