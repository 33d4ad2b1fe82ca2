using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Pictures.Unsplash
{
    /// <summary>
    /// An Unsplash search result tile: its preview file, sized to fit the tile, and the photo it
    /// shows.
    /// </summary>
    public class UnsplashPictureViewModel : PuImageBaseViewModel
    {
        public UnsplashPictureViewModel(UnsplashPicture unsplashPicture, PuLibraryItemResource puLibraryItemResource, int width, int height)
        {
            UnsplashPicture = unsplashPicture;
            PuLibraryItemResource = puLibraryItemResource;

            PuSize size = new PuSize(DEFAULT_MAX_WIDTH, DEFAULT_MAX_HEIGHT);
            size.SetPreviewSize(width, height);
            Width = (int)size.Width;
            Height = (int)size.Height;
        }

        public UnsplashPicture UnsplashPicture { get; }
    }
}
