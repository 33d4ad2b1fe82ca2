/*
 * Abstract base for a filter column's view model. It copies a Header's sortability, name and
 * display name once, at construction, and leaves resetting and matching a FilterValue against
 * library settings to subclasses.
 */
using System;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Common;

namespace ZaltaVan.ViewModels.Library.Filters
{
    public abstract class HeaderViewModel : MainViewModel
    {
        /// <summary>
        /// A public delegate field, not an event, so any holder can replace or invoke it directly.
        /// </summary>
        public EventHandler<bool> FilterChanged;
        
     
        public bool HasFiltered { get; set; }
        public bool IsSortable { get; set; }
        /// <summary>
        /// Fixed from the header at construction, unlike IsSortable, which callers can change
        /// afterward.
        /// </summary>
        public bool IsHeaderSortable { get; }
        public string HeaderName { get; }
        public string HeaderDisplayName { get; }

        protected HeaderViewModel(Header header)
        {
            IsHeaderSortable = header.IsSortable;
            HeaderName = header.Name;
            HeaderDisplayName = header.DisplayName;
        }

        public abstract void Reset();
        public abstract bool Filter(FilterValue filterValue, FilterableLibrarySettings filterableLibrarySettings);
    }
}
