/*
 * Holds the shared state of a filterable, sortable library view: header data keyed by name, filter
 * view models, the sort choice and search text, with sort direction and sort details left to
 * subclasses.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.ViewModels.Library.Filters;

namespace ZaltaVan.Model.Interfaces
{
    public abstract class FilterableLibrarySettings
    {
        public abstract bool IsSortAscending { get; }

        public Dictionary<string, Header> Headers { get; set; }
        public Dictionary<string, HeaderViewModel> Filters { get; set; }
        public bool HasFilters => Filters.Count > 0;
        public string SortBy { get; set; }
        public string SearchText { get; set; }
        /// <summary>
        /// Takes the row count from the first header's Data only, treating every header as equally
        /// long; no headers gives 0.
        /// </summary>
        public int ElementsCount => 
            Headers.Keys.Count == 0 ? 0 : Headers[Headers.Keys.First()].Data.Count;

        /// <summary>
        /// Search is enabled only for non-blank text of at least three characters, so "ab" gives
        /// false and "abc" gives true.
        /// </summary>
        public bool ShouldSearch =>
            !string.IsNullOrWhiteSpace(SearchText) && SearchText.Length >= 3;

        public abstract FilterSortType SortBySortType { get; set; }
        public abstract string SortByFilterName { get; set; }
        public abstract double SortImageWidthAndHeight { get; }
    }
}
