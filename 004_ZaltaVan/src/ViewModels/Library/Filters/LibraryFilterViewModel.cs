using System;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Library.Filters
{
    /// <summary>
    /// The filter panel of a library: its filters, its sort direction, and whether it is open.
    /// Opening and closing the panel are told to the library through the handlers given.
    /// </summary>
    public class LibraryFilterViewModel : MainViewModel
    {
        private readonly FilterableLibrarySettings _filterableLibrarySettings;
        private readonly EventHandler _onFilteringOpen;
        private readonly EventHandler _onFilteringClose;
        private readonly EventHandler _onSortingClose;
        private bool _isFilterExpanded;
        private bool _isSortAscending;
        private bool _isSortDescending;

        public LibraryFilterViewModel(FilterableLibrarySettings filterableLibrarySettings, EventHandler onFilteringOpen, EventHandler onFilteringClose, EventHandler onSortingClose)
        {
            _filterableLibrarySettings = filterableLibrarySettings;
            _onFilteringOpen = onFilteringOpen;
            _onFilteringClose = onFilteringClose;
            _onSortingClose = onSortingClose;
        }

        public List<HeaderViewModel> Filters { get; set; } = new List<HeaderViewModel>();

        /// <summary>
        /// The filters by the name of their header.
        /// </summary>
        public Dictionary<string, HeaderViewModel> FiltersToDict => Filters.ToDictionary(f => f.HeaderName);

        public bool IsFilterExpanded
        {
            get => _isFilterExpanded;
            set
            {
                if (SetProperty(ref _isFilterExpanded, value))
                {
                    (value ? _onFilteringOpen : _onFilteringClose)?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool IsSortAscending
        {
            get => _isSortAscending;
            set
            {
                if (SetProperty(ref _isSortAscending, value))
                {
                    _onSortingClose?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool IsSortDescending
        {
            get => _isSortDescending;
            set
            {
                if (SetProperty(ref _isSortDescending, value))
                {
                    _onSortingClose?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// True when a filter holds a choice or the search text is long enough to search.
        /// </summary>
        public bool ShouldFilter => Filters.Any(f => f.HasFiltered) || (_filterableLibrarySettings?.ShouldSearch ?? false);
    }
}
