/*
 * Holds one checkable value of a multi-selection filter and reports each real change of its check
 * state to the handler it was given.
 */
using ZaltaVan.ViewModels.Common;
using System;

namespace ZaltaVan.ViewModels.Library.Filters
{
    public class MultiSelectionItemViewModel : MainViewModel
    {
        private readonly EventHandler<MultiSelectionItemViewModel> _onIsCheckedChange;
        private string _value;
        private bool _isChecked = true;

        public MultiSelectionItemViewModel(string value, bool isChecked, EventHandler<MultiSelectionItemViewModel> onIsCheckedChange)
        {
            Value = value;
            // The handler is not stored yet at this point, so the initial state set here never
            // raises a callback.
            IsChecked = isChecked;
            _onIsCheckedChange = onIsCheckedChange;
        }

        public string Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                if (SetProperty(ref _isChecked, value))
                {
                    // The sender is null, and the item itself travels as the event argument.
                    _onIsCheckedChange?.Invoke(null, this);
                }
            }
        }
    }
}
