/*
 * A library that holds a settable LibraryFilterViewModel.
 */
using ZaltaVan.ViewModels.Library.Filters;


namespace ZaltaVan.Model.Library.Filters
{
    public interface IFilterableLibrary
    {
        LibraryFilterViewModel LibraryFilterViewModel { get; set; }
    }
}
