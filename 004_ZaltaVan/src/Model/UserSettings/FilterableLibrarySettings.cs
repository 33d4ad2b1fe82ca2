#region

using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.ViewModels.Library.Filters;

#endregion

namespace ZaltaVan.Model.UserSettings
{
    /// <summary>
    ///     User settings for filterable library.
    /// </summary>
    public abstract class FilterableLibrarySettings
    {
        #region Properties

        /// <summary>
        ///     Is sort ascending.
        /// </summary>
        public abstract bool IsSortAscending { get; }

        /// <summary>
        ///     Headers.
        /// </summary>
        public Dictionary<string, Header> Headers { get; set; }

        /// <summary>
        ///     Filters.
        /// </summary>
        public Dictionary<string, HeaderViewModel> Filters { get; set; }

        /// <summary>
        /// Throws if Filters has not been assigned.
        /// </summary>
        public bool HasFilters => Filters.Count > 0;

        /// <summary>
        ///     Sort by.
        /// </summary>
        public string SortBy { get; set; }

        /// <summary>
        ///     The sort by filter type.
        /// </summary>
        public abstract FilterSortType SortBySortType { get; set; }

        /// <summary>
        ///     The sort by filter name.
        /// </summary>
        public abstract string SortByFilterName { get; set; }

        /// <summary>
        ///     The search text.
        /// </summary>
        public string SearchText { get; set; }

        /// <summary>
        ///     The elements count.
        /// </summary>
        public int ElementsCount
        {
            get
            {
                // With no headers the count is zero; otherwise every header is assumed to hold as
                // many rows as the first one.
                if (Headers.Keys.Count == 0)
                {
                    return 0;
                }

                // Dictionary enumeration order decides which header is "first", so all headers
                // must hold equal-length data.
                return Headers[Headers.Keys.First()].Data.Count;
            }
        }

        /// <summary>
        ///     Should search.
        /// </summary>
        public bool ShouldSearch
        {
            get
            {
                // Null, empty or whitespace-only text never triggers a search.
                if (string.IsNullOrWhiteSpace(SearchText))
                {
                    return false;
                }

                // At least three characters are required, counting surrounding spaces.
                return SearchText.Length >= 3;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        ///     Determines if the header is a working header
        /// </summary>
        /// <param name="header"></param>
        /// <returns>True / False</returns>
        public virtual bool IsWorkingHeader(Header header)
        {
            // By default every header counts as a working header; derived settings narrow this.
            return true;
        }

        #endregion
    }
}
