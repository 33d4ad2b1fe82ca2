/*
 * Wraps one PptLanguage for a list with two flags, IsSelected and IsChecked. Every assignment to
 * either flag is reported to the owner through the callback given at construction.
 */
using System;
using System.Windows;
using SydaRel.Model.Languages;
using ZaltaVan.ViewModels.Common;

namespace SydaRel.ViewModels
{
    public class PptLanguageViewModel : MainViewModel
    {
        private readonly EventHandler _onIsCheckedChange;
        private readonly EventHandler _onIsSelectedChange;
        private bool _isSelected;
        private bool _isChecked;
        public PptLanguage PptLanguage { get; set; }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                SetProperty(nameof(IsSelected), ref _isSelected, value);
                // The callback runs after SetProperty on every assignment, even when the value is
                // unchanged. It receives this item as sender and null as event args.
                _onIsSelectedChange?.Invoke(this, null);
            }
        }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                SetProperty(nameof(IsChecked), ref _isChecked, value);
                _onIsCheckedChange?.Invoke(this, null);
            }
        }
        /// <summary>
        /// Either handler may be null; the setters invoke them with ?. so a missing callback is
        /// skipped.
        /// </summary>
        public PptLanguageViewModel(EventHandler onIsCheckedChange, EventHandler onIsSelectedChange)
        {
            _onIsCheckedChange = onIsCheckedChange;
            _onIsSelectedChange = onIsSelectedChange;
        }
    }
}
