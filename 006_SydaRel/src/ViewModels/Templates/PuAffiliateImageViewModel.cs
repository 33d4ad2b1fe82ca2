/*
 * Wraps a partner template entry so it can appear in an image list. The constructor stores the
 * entry, then starts loading its image through ProgressManager, which turns the bitmap into an
 * ImageSource. After that it raises a change notification for Image so bound views refresh. Until
 * the load finishes, Image is null. IsEnabled and Tooltip are always readable, and Tooltip shows
 * the partner's name.
 */
using ZaltaVan.Model.Images;
using System;
using System.Windows.Media;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using SydaRel.ViewModels.Interfaces;
using PuCommon.Model.Logging;

namespace SydaRel.ViewModels.Templates
{
    /// <summary>
    /// Image view model for partner templates. Only PuAffiliate, Image, IsEnabled and Tooltip (the
    /// partner's name) can be used; the other interface members throw.
    /// </summary>
    public class PuAffiliateImageViewModel : MainViewModel, IPuImageViewModel
    {
        // Fields
        private ImageSource _image;

        // Cstor
        public PuAffiliateImageViewModel(PuAffiliate puAffiliate)
        {
            // This is assigned before the load starts because Tooltip reads the entry's Name.
            PuAffiliate = puAffiliate;

            // If starting the load fails, it is logged as a warning and then as an error. The
            // object is still built, and its Image stays null.
            try
            {
                if (_image == null)
                {
                    ProgressManager.Start("More templates", () =>
                    {
                        var bitmap = new ImageHelper().GetImage(puAffiliate.Image);
                        _image = ResourcesManager.GetImageSource(bitmap);
                        // Image has no setter, so this notification is the only way a bound view
                        // learns the loaded image.
                        RaisePropertyChanged(nameof(Image));
                    });
                }
            }
            catch (Exception e)
            {
                LogHelper.Warning("Could not get the affiliate image");

                LogHelper.Error(e);
            }
        }

        // IPuImageViewModel
        public PuAffiliate PuAffiliate { get; set; }
        public ImageSource Image { get { return _image; } }
        /// <summary>
        /// Width, Height, PuLibraryItemResource and IsSelected throw on both get and set, so nothing may bind to
        /// them for affiliate images.
        /// </summary>
        public int Width 
        {
            get { throw new Exception("Width does not make sense for Affiliates images"); } 
            set { throw new Exception("Width does not make sense for Affiliates images"); }
        }
        public int Height
        {
            get { throw new Exception("Height does not make sense for Affiliates images"); }
            set { throw new Exception("Height does not make sense for Affiliates images"); }
        }
        public PuLibraryItemResource PuLibraryItemResource
        {
            get { throw new Exception("PuLibraryItemResource does not make sense for Affiliates images"); }
            set { throw new Exception("PuLibraryItemResource does not make sense for Affiliates images"); }
        }
        public bool IsSelected
        {
            get { throw new Exception("IsSelected does not make sense for Affiliates images"); }
            set { throw new Exception("IsSelected does not make sense for Affiliates images"); }
        }
        public bool IsEnabled 
        {
            get { return true; }
        }
        /// <summary>
        /// This reads through the settable PuAffiliate, so it follows later assignments. Image,
        /// however, keeps whatever the constructor loaded.
        /// </summary>
        public string Tooltip { get { return PuAffiliate.Name; } }
    }
}
