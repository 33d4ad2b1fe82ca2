/*
 * Explicit values make Descending 0, so default(FilterSortType) is Descending, not Ascending.
 */
namespace ZaltaVan.Model.Library.Filters
{
    public enum FilterSortType
    {
        Descending = 0,
        Ascending = 1
    }
}
