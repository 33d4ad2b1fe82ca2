/*
 * Image tile that adds a checkbox, reports every check change to a handler, and uses explicit
 * second-image sizes.
 */
using ZaltaVan.Model.Images;
using System;

namespace ZaltaVan.ViewModels.Images
{
    public class PuCheckBoxImageViewModel : PuImageViewModel
    {
        private readonly EventHandler<PuCheckBoxImageViewModel> _tombstonesSelectionChanged;
        private bool _isChecked;

        public PuCheckBoxImageViewModel(PuLibraryItemResource puLibraryItemResource, int width, int height, int widthSecondImage, int heightSecondImage, EventHandler<PuCheckBoxImageViewModel> tombstonesSelectionChanged)
            : base(puLibraryItemResource, width, height)
        {
            WidthX2 = widthSecondImage;
            HeightX2 = heightSecondImage;
            _tombstonesSelectionChanged = tombstonesSelectionChanged;
        }

        public bool IsChecked
        {
            get
            {
                return _isChecked;
            }

            set
            {
                SetProperty(ref _isChecked, value);
                // Runs after every assignment with a null sender and this item as the argument, so
                // the handler can find which tile changed.
                _tombstonesSelectionChanged?.Invoke(null, this);
            }
        }

        /// <summary>
        /// These override the base rule that doubles Width and Height, using the separate sizes
        /// passed to the constructor.
        /// </summary>
        public override int HeightX2 { get; }

        public override int WidthX2 { get; }
    }
}
