/*
 * Concrete thumbnail view model that adds a selection flag and lets callers keep the default size.
 */
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Notifications;
using GalaSoft.MvvmLight.Command;

namespace ZaltaVan.ViewModels.Images
{
    public class PuImageViewModel : PuImageBaseViewModel
    {
        private bool _isSelected;

        public PuImageViewModel(PuLibraryItemResource puLibraryItemResource, int width, int height)
        {
            PuLibraryItemResource = puLibraryItemResource;
            // int.MinValue means "not given" and leaves the size unchanged, which is 0 unless set
            // elsewhere.
            if (width != int.MinValue)
            {
                Width = width;
            }
            if (height != int.MinValue)
            {
                Height = height;
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }

            set
            {
                SetProperty(ref _isSelected, value);
            }
        }        
    }

}
