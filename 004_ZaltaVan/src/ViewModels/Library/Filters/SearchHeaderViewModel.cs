/*
 * Excludes entries when a search is on and none of their values contains the settings' search
 * text, ignoring case.
 */
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Helpers;
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.ViewModels.Library.Filters
{
    public class SearchHeaderViewModel : HeaderViewModel
    {
        private readonly SearchHeader _header;
        private List<string> _data;

        public SearchHeaderViewModel(SearchHeader header) : base(header)
        {
            _header = header;
            // Exposes the header's distinct values; this class does not use them for matching.
            _data = header.GetDistinctFilterValues();
        }

        public List<string> Data
        {
            get => _data;
            set => SetProperty(ref _data, value);
        }

        public override void Reset()
        {
            // The search text lives in the settings, so only the flag is cleared here.
            HasFiltered = false;
        }

        public override bool Filter(FilterValue filterValue, FilterableLibrarySettings filterableLibrarySettings)
        {
            if (!filterableLibrarySettings.ShouldSearch)
            {
                // While searching is off, no entry is excluded.
                return false;
            }

            // Accents are stripped from both the entry's values and the search text before comparing.
            return !_header.GetValues(filterValue.Value).Any(elt =>
                Helper.RemoveAccents(elt).ToLower().Contains(Helper.RemoveAccents(filterableLibrarySettings.SearchText).ToLower()));
        }

    }
}
