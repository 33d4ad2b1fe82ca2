using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Pictures.Pexels
{
    /// <summary>
    /// A Pexels search result tile: its preview file, sized to fit the tile, and the photo it shows.
    /// </summary>
    public class PexelPictureViewModel : PuImageBaseViewModel
    {
        public PexelPictureViewModel(PexelsPicture pexelsPicture, PuLibraryItemResource puLibraryItemResource, int width, int height)
        {
            PexelsPicture = pexelsPicture;
            PuLibraryItemResource = puLibraryItemResource;

            PuSize size = new PuSize(DEFAULT_MAX_WIDTH, DEFAULT_MAX_HEIGHT);
            size.SetPreviewSize(width, height);
            Width = (int)size.Width;
            Height = (int)size.Height;
        }

        public PexelsPicture PexelsPicture { get; }
    }
}
