/*
 * Marks a library view that carries a replaceable filter view model.
 */
using ZaltaVan.ViewModels.Library.Filters;

namespace ZaltaVan.Model.Interfaces {
    public interface IFilterableLibrary {
        LibraryFilterViewModel LibraryFilterViewModel { get; set; }
    }
}
