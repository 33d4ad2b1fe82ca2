/*
 * Header view models that wrap a Header and track filter state for combobox, multi-selection and
 * slider filters. HeaderViewModel holds the Header and two plain flags. Each subclass sets
 * HasFiltered to true whenever its selection, items or bounds are assigned, and nothing here
 * resets it. The combobox prepends "All" as its unfiltered choice. Multi-selection items report
 * check changes back to their header through a handler given at construction, which keeps
 * IsSelectAll in step. The slider keeps a lower and a higher bound over the header's ordered data
 * and refreshes the display strings for the range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydaRel.Model.Library.Tombstones;
using ZaltaVan.Model.Library.Filters;

namespace SydaRel.ViewModels.Library.Tombstones
{
    public abstract class HeaderViewModel : ZaltaVan.ViewModels.Common.MainViewModel
    {
        private Header _header;
        public Header Header
        {
            get => _header;
            set
            {
                SetProperty(() => Header, ref _header, value);
            }
        }
        /// <summary>
        /// Plain auto-properties with no change notification; only the subclasses' setters below
        /// set HasFiltered.
        /// </summary>
        public bool HasFiltered { get; set; } = false;
        public bool IsSortable { get; set; } = false;

        protected HeaderViewModel(Header header)
        {
            Header = header;
        }
    }

    public class ComboboxHeaderViewModel : HeaderViewModel
    {
        private List<string> _data;
        public List<string> Data
        {
            get => _data;
            set
            {
                SetProperty(() => Data, ref _data, value);
            }
        }
        private string _selectedItem;
        public string SelectedItem
        {
            get => _selectedItem;
            set
            {
                SetProperty(() => SelectedItem, ref _selectedItem, value);
                // Set after every assignment, even one back to "All".
                HasFiltered = true;
            }
        }
        /// <summary>
        /// Data[0] is "All" after construction, so selecting "All" gives false and any other entry
        /// gives true; Data must not be empty.
        /// </summary>
        public bool ShouldFilter => SelectedItem != Data[0];

        public ComboboxHeaderViewModel(Header header, List<string> data) : base(header)
        {
            // The caller's list is changed in place and kept as Data, so passing the same list
            // twice adds "All" twice.
            data.Insert(0, "All");
            _data = data;
            // Backing fields are written directly so that construction leaves HasFiltered false.
            _selectedItem = data[0];
        }
    }
    public class MultiSelectionHeaderViewModel : HeaderViewModel
    {
        private List<MultiSelectionItemViewModel> _items;
        public List<MultiSelectionItemViewModel> Items
        {
            get => _items;
            set
            {
                SetProperty(() => Items, ref _items, value);
                HasFiltered = true;
            }
        }

        /// <summary>
        /// Rebuilt on each read, in Items order.
        /// </summary>
        public List<string> SelectedItems => 
            Items.Where(i=>i.IsChecked).Select(i=>i.Value).ToList();

        /// <summary>
        /// Each item stores this delegate as it is when the item is built, so handlers added later
        /// don't reach existing items.
        /// </summary>
        public event EventHandler<MultiSelectionItemViewModel> OnIsCheckedChange;
        private bool _isSelectAll = true;
        public bool IsSelectAll
        {
            get => _isSelectAll;
            set
            {
                SetProperty(()=>IsSelectAll,ref _isSelectAll,value);
                // Each item's setter calls back into IsCheckedChange; when setting true, the flag
                // stays true, and the last item makes SelectedItems.Count equal Items.Count.
                foreach (var itemViewModel in Items)
                {
                    itemViewModel.IsChecked = value;
                }
            }
        }
        public MultiSelectionHeaderViewModel(Header header, List<string> data) : base(header)
        {
            OnIsCheckedChange += IsCheckedChange;
            _items = data.Select(d => new MultiSelectionItemViewModel(d,true,OnIsCheckedChange)).ToList();
        }

        /// <summary>
        /// Example with three checked items: unchecking one clears the flag, and checking it again
        /// gives 3 == 3, so the flag is set again. The field is written directly and the change is
        /// raised by hand, so the IsSelectAll setter doesn't run and doesn't push the value back to
        /// the items.
        /// </summary>
        private void IsCheckedChange(object sender, MultiSelectionItemViewModel e)
        {
            if(!e.IsChecked)
                _isSelectAll = false;
            if (e.IsChecked)
            {
                if(SelectedItems.Count ==Items.Count)
                    _isSelectAll = true;
            }
            HasFiltered = true;
            RaisePropertyChangedMvvmLight("IsSelectAll");
        }
    }
    public class MultiSelectionItemViewModel : ZaltaVan.ViewModels.Common.MainViewModel
    {
        private readonly EventHandler<MultiSelectionItemViewModel> _onIsCheckedChange;
        private string _value;

        public string Value
        {
            get => _value;
            set
            {
                SetProperty(() => Value, ref _value, value);
            }
        }
        private bool _isChecked = true;

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                SetProperty(() => IsChecked, ref _isChecked, value);
                // Raised after each assignment with a null sender, and the header reads the item's
                // new state from the argument.
                _onIsCheckedChange?.Invoke(null,this);
            }
        }

        public MultiSelectionItemViewModel(string value, bool isChecked, EventHandler<MultiSelectionItemViewModel> onIsCheckedChange)
        {
            Value = value;
            // This runs while _onIsCheckedChange is still null, so building an item raises no
            // event.
            IsChecked = isChecked;
            this._onIsCheckedChange = onIsCheckedChange;
        }

    }
    public class SliderHeaderViewModel : HeaderViewModel
    {
        /// <summary>
        /// The constructor needs this cast to succeed and needs GetOrderedData to return at least
        /// one entry, because First() throws on an empty sequence.
        /// </summary>
        public SliderHeader SliderHeader => Header as SliderHeader;
        public double MinValue { get;}
        public double MaxValue { get; }

        private double _lowerValue;
        public double LowerValue
        {
            get => _lowerValue;
            set
            {
                SetProperty(() => LowerValue, ref _lowerValue, value);
                // The new bound is stored first, since UpdateLimits reads both bounds.
                UpdateLimits();
                HasFiltered = true;
            }
        }
        private string _lowerValueStr;
        public string LowerValueStr
        {
            get => _lowerValueStr;
            set
            {
                SetProperty(() => LowerValueStr, ref _lowerValueStr, value);
            }
        }
        private double _higherValue;
        public double HigherValue
        {
            get => _higherValue;
            set
            {
                SetProperty(() => HigherValue, ref _higherValue, value);
                UpdateLimits();
                HasFiltered = true;
            }
        }
        private void UpdateLimits()
        {
            // Keeps entries within both bounds inclusive. With values 1, 2, 5, 9 and bounds 3 and
            // 8, only 5 remains, so both strings show its DisplayValue. A lower bound above the
            // higher one leaves nothing.
            var list =SliderHeader.GetOrderedData()
                .Where(d=>d.Value >=LowerValue && d.Value <=HigherValue).ToList();
            if (list.Count == 0)
            {
                LowerValueStr = "No value selected";
                HigherValueStr = "";
            }
            else
            {
                LowerValueStr = list.First().DisplayValue;
                HigherValueStr = list.Last().DisplayValue;
            }
        }
        private string _higherValueStr;
        public string HigherValueStr
        {
            get => _higherValueStr;
            set
            {
                SetProperty(() => HigherValueStr, ref _higherValueStr, value);
            }
        }

        /// <summary>
        /// Fields are set directly so construction doesn't mark the header filtered. Both bounds
        /// start at the first and last ordered entries.
        /// </summary>
        public SliderHeaderViewModel(Header header) : base(header)
        {
            var orderedData = SliderHeader.GetOrderedData();
            var firstValue = orderedData.First();
            var lastValue = orderedData.Last();
            double firstValueValue = firstValue.Value;
            double lastValueValue = lastValue.Value;
            MinValue = firstValueValue;
            _lowerValue = firstValueValue;
            _lowerValueStr = firstValue.DisplayValue;
            _higherValue = lastValueValue;
            _higherValueStr = lastValue.DisplayValue;
            MaxValue = lastValueValue;
        }
    }
}
