/*
 * Models one color entry in a replace-color list: the color, which slides it was found on, and its
 * checkbox state. The slide-index constructor first runs the main constructor, which creates the
 * empty SlideIndex set, and only then adds its slide, so this order must be kept. When IsChecked
 * changes, the object notifies its owner through the handler it was given at construction.
 */
using PuCommon.Model.Coloring;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model;
using ZaltaVan.ViewModels.Colors;
using ZaltaVan.ViewModels.Common;
using PuOfficeComWrapper.Office;
using System;
using System.Collections.Generic;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Clean.ReplaceColor
{
    internal class PptColorViewModel : PuColorViewModel
    {
        /// <summary>
        /// Handler passed in by the owner; it receives this instance as sender every time IsChecked
        /// actually changes.
        /// </summary>
        private readonly EventHandler _onIsCheckedChange;
        private bool _isChecked;
        /// <summary>
        ///     Constructor for a single color
        /// </summary>
        /// <param name="color"></param>
        /// <param name="onIsCheckedChange"></param>
        public PptColorViewModel(PuColor color, int slideIndex, EventHandler onIsCheckedChange, ThemeColorType themeColorType)
            : this(color, onIsCheckedChange, themeColorType)
        {
            // Runs after the chained constructor has created SlideIndex, so the set exists here;
            // adding a slide that is already recorded has no effect.
            SlideIndex.Add(slideIndex);
        }

        /// <summary>
        ///     Main constructor for a single color
        /// </summary>
        /// <param name="color"></param>
        /// <param name="onIsCheckedChange"></param>
        public PptColorViewModel(PuColor color, EventHandler onIsCheckedChange, ThemeColorType themeColorType)
            : base(color, themeColorType)
        {
            _onIsCheckedChange = onIsCheckedChange;
            // Starts empty: the main constructor records no slides, and callers add indexes
            // afterwards.
            SlideIndex = new HashSet<int>();
        }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                // SetProperty returns true only when the value differs, so setting the same value
                // twice does not notify the owner again.
                if (SetProperty(ref _isChecked, value))
                {
                    // The handler is called directly, so the constructor must receive a non-null
                    // handler for any change of IsChecked to succeed.
                    _onIsCheckedChange.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public bool CanTextBeChecked { get; set; }
        public bool CanFillBeChecked { get; set; }
        public bool CanOutlineBeChecked { get; set; }
        /// <summary>
        /// A HashSet keeps each slide index at most once, however many times the same color is
        /// found on that slide.
        /// </summary>
        public HashSet<int> SlideIndex { get; }

        private bool _isEnabled = true;
        public bool IsEnabled
        {
            get => _isEnabled;
            set => SetProperty(ref _isEnabled, value);
        }

        private bool _isCheckBoxVisible = true;
        public bool IsCheckBoxVisible
        {
            get => _isCheckBoxVisible;
            set => SetProperty(ref _isCheckBoxVisible, value);
        }
    }
}
