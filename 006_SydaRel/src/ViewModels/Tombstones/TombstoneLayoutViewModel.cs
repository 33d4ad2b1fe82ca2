/*
 * Represents one selectable tombstone layout for a slide, holding its slide index, tombstone count
 * and preview image path. Checking it tells the tombstones service to make that slide's layout the
 * default, sets LayoutChanged and raises OnCheckedChanged so the owner can react; unchecking only
 * stores the value.
 */
using SydaRel.Model.Library.Tombstones;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using System;

namespace SydaRel.ViewModels.Tombstones
{
    internal class TombstoneLayoutViewModel : MainViewModel
    {
        #region Private members

        private readonly ITombstonesService _tombstonesService;
        private int _slideIndex;
        private int _tombstonesCount = 0;
        private bool _isChecked = false;
        #endregion

        public int SlideIndex
        {
            get => _slideIndex;
            set => SetProperty(ref _slideIndex, value);
        }

        public int TombstonesCount
        {
            get => _tombstonesCount;
            set => SetProperty(ref _tombstonesCount, value);
        }

        public string TombstonesStr
        {
            get
            {
                // Counts above 1 use the plural text, while 0 and 1 both use the singular one; for
                // example 3 gives the X_TOMBSTONES format filled with 3.
                if (TombstonesCount > 1)
                {
                    return string.Format(Translations.X_TOMBSTONES, TombstonesCount.ToString());
                }
                else
                {
                    return string.Format(Translations.X_TOMBSTONE, TombstonesCount.ToString());
                }
            }

        }
        public string PreviewImagePath { get; }

        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                SetProperty(ref _isChecked, value);
                // Only a true value acts: unchecking calls nothing on the service and leaves
                // LayoutChanged as it was.
                if (value)
                {
                    _tombstonesService.SetDefaultLayout(SlideIndex);
                    LayoutChanged = true;
                    OnCheckedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Set by IsChecked and never cleared inside this class.
        /// </summary>
        public bool LayoutChanged { get; set; }

        public event EventHandler OnCheckedChanged;

        public TombstoneLayoutViewModel(int slideIndex, int tombstonesCount, string previewImagePath, ITombstonesService tombstonesService)
        {
            this.SlideIndex = slideIndex;
            this.TombstonesCount = tombstonesCount;
            this.PreviewImagePath = previewImagePath;
            _tombstonesService = tombstonesService;
        }
    }
}
