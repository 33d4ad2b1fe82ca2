/*
 * Builds a checklist of the header's distinct values, with every entry checked at the start, and
 * excludes entries whose values are all unchecked. Each item reports its check changes through a
 * handler that the constructor wires in. That handler keeps a running count of checked items,
 * keeps the select-all flag in step with it, and raises FilterChanged. Setting IsSelectAll pushes
 * one state to every item, and each item that actually changes then calls back into the same
 * handler.
 */
using ZaltaVan.Model.Library.Filters;
using ZaltaVan.Model.UserSettings;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZaltaVan.ViewModels.Library.Filters
{
    public class MultiSelectionHeaderViewModel : HeaderViewModel
    {
        private readonly MultiSelectionHeader _header;
        /// <summary>
        /// Each item here feeds _selectedItemsCount through IsCheckedChange.
        /// </summary>
        private List<MultiSelectionItemViewModel> _items;
        private bool _isSelectAll = true;
        /// <summary>
        /// Number of checked items, moved by one per reported change: with 3 items, unchecking one
        /// gives 2, and rechecking it gives 3 again, which equals Items.Count and turns select-all
        /// back on.
        /// </summary>
        private int _selectedItemsCount;

        public MultiSelectionHeaderViewModel(MultiSelectionHeader header) : base(header)
        {
            _header = header;
            // The handler must be subscribed before the items are built, because each item
            // receives the delegate as it stands at that moment and keeps that copy.
            OnIsCheckedChange += IsCheckedChange;

            var data = header.GetDistinctFilterValues();
            _items = data.Select(d => new MultiSelectionItemViewModel(d, true, OnIsCheckedChange)).ToList();
            // All items start checked, so the count starts at the full list size.
            _selectedItemsCount = _items.Count;
        }

        public List<MultiSelectionItemViewModel> Items
        {
            get => _items;
            set
            {
                SetProperty(ref _items, value);
                HasFiltered = true;
            }
        }

        public IEnumerable<string> SelectedItems => Items.Where(i => i.IsChecked).Select(i => i.Value);

        public bool IsSelectAll
        {
            get => _isSelectAll;
            set
            {
                SetProperty(ref _isSelectAll, value);
                foreach (var item in Items)
                {
                    item.IsChecked = value;
                }
            }
        }

        public event EventHandler<MultiSelectionItemViewModel> OnIsCheckedChange;

         private void IsCheckedChange(object sender, MultiSelectionItemViewModel e)
         {
            if (!e.IsChecked)
            {
                _isSelectAll = false;
                _selectedItemsCount--;
            }
            else
            {
                _selectedItemsCount++;
                if (_selectedItemsCount == Items.Count)
                {
                    _isSelectAll = true;
                }
            }

            FilterChanged?.Invoke(this, !_isSelectAll);
            HasFiltered = true;
            // The backing field was written directly because setting IsSelectAll would check or
            // uncheck every item, so the view is notified by hand.
            RaisePropertyChangedMvvmLight(nameof(IsSelectAll));
         }


        public override void Reset()
        {
            // Rechecking the items fires the handler for each change, and that handler sets
            // HasFiltered, so HasFiltered has to be cleared afterwards.
            IsSelectAll = true;
            HasFiltered = false;
        }

        public override bool Filter(FilterValue filterValue, FilterableLibrarySettings filterableLibrarySettings)
        {
            // Returns true, meaning the entry is excluded, when none of its values is among the
            // checked items.
            return !_header.GetValues(filterValue.Value).Any(data => SelectedItems.Contains(data));
        }

    }
}
