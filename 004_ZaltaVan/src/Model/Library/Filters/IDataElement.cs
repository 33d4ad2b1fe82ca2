/*
 * With no access modifier this interface is internal; it exposes a settable Index.
 */
namespace ZaltaVan.Model.Library.Filters
{
    interface IDataElement
    {
        int Index { get; set; }
    }
}
