/*
 * Lists the header's distinct values after a leading "all" entry, for sorting choices, and never
 * excludes any entry.
 */
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.UserSettings;
using PuTranslations.Properties;
using System.Collections.Generic;

namespace ZaltaVan.ViewModels.Library.Filters
{
    public class SortHeaderViewModel : HeaderViewModel
    {
        private List<string> _data;

        public SortHeaderViewModel(SortHeader header) : base(header)
        {
            var data = header.GetDistinctFilterValues();
            // The "all" entry is placed at index 0, ahead of every real value.
            data.Insert(0, Translations.ALL);
            _data = data;
        }

        public List<string> Data
        {
            get => _data;
            set => SetProperty(ref _data, value);
        }

        public override void Reset()
        {
            HasFiltered = false;
        }

        public override bool Filter(FilterValue filterValue, FilterableLibrarySettings filterableLibrarySettings)
        {
            // Sorting does not filter, so every entry is kept.
            return false;
        }

    }
}
