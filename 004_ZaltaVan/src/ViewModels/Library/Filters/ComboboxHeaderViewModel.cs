using System.Collections.Generic;
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.ViewModels.Library.Filters
{
    /// <summary>
    /// Combobox filter over a column's distinct values, headed by "All", which filters nothing.
    /// </summary>
    public class ComboboxHeaderViewModel : HeaderViewModel
    {
        private readonly ComboboxHeader _header;
        private List<string> _data;
        private string _selectedItem;

        public ComboboxHeaderViewModel(ComboboxHeader header) : base(header)
        {
            _header = header;
            _data = header.GetDistinctFilterValues();
            _data.Insert(0, "All");
            // Set through the field, so the initial choice does not count as a filter.
            _selectedItem = _data[0];
        }

        public List<string> Data
        {
            get => _data;
            set => SetProperty(ref _data, value);
        }

        public string SelectedItem
        {
            get => _selectedItem;
            set
            {
                SetProperty(ref _selectedItem, value);
                FilterChanged?.Invoke(this, ShouldFilter);
                HasFiltered = true;
            }
        }

        /// <summary>
        /// Only a real choice filters; "All" (the first entry) does not.
        /// </summary>
        public bool ShouldFilter => SelectedItem != Data[0];

        public override void Reset()
        {
            SelectedItem = Data[0];
            HasFiltered = false;
        }

        /// <summary>
        /// Returns true to hide an entry: one whose value is not the chosen one.
        /// </summary>
        public override bool Filter(FilterValue filterValue, FilterableLibrarySettings filterableLibrarySettings)
        {
            return ShouldFilter && _header.GetValue(filterValue) != SelectedItem;
        }
    }
}
