using ZaltaVan.Model;
using ZaltaVan.Model.Images;
using ZaltaVan.ViewModels.Images;

namespace ZaltaVan.ViewModels.Library.Pictures.LogoDev
{
    /// <summary>
    /// A logo search result tile: its preview file, sized to fit the tile, and the logo it shows.
    /// </summary>
    public class LogoDevLogoViewModel : PuImageBaseViewModel
    {
        public LogoDevLogoViewModel(LogoDevLogo logoDevLogo, PuLibraryItemResource puLibraryItemResource, int width, int height)
        {
            LogoDevLogo = logoDevLogo;
            PuLibraryItemResource = puLibraryItemResource;

            PuSize size = new PuSize(DEFAULT_MAX_WIDTH, DEFAULT_MAX_HEIGHT);
            size.SetPreviewSize(width, height);
            Width = (int)size.Width;
            Height = (int)size.Height;
        }

        public LogoDevLogo LogoDevLogo { get; }
    }
}
