using ZaltaVan.Model.Images;
using ZaltaVan.Model.Library.Pictures.Freepik;
using ZaltaVan.ViewModels.Images;
using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Library.Pictures.Freepik
{
    /// <summary>
    /// A generated picture's tile: its file, sized to fit the tile, and the picture it shows.
    /// </summary>
    public class FreepikPictureViewModel : PuImageBaseViewModel
    {
        public FreepikPictureViewModel(FreepikPicture freepikPicture, PuLibraryItemResource puLibraryItemResource, int width, int height)
        {
            FreepikPicture = freepikPicture;
            PuLibraryItemResource = puLibraryItemResource;

            PuSize size = new PuSize(DEFAULT_MAX_WIDTH, DEFAULT_MAX_HEIGHT);
            size.SetPreviewSize(width, height);
            Width = (int)size.Width;
            Height = (int)size.Height;
        }

        public FreepikPicture FreepikPicture { get; }
    }
}
