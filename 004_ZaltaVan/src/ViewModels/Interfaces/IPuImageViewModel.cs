using ZaltaVan.Model;

namespace ZaltaVan.ViewModels.Interfaces
{
    public interface IPuImageViewModel
    {
        PuImage PuImage { get; set; }

        /// <summary>
        /// Enabled images are listed before disabled ones in the icons view.
        /// </summary>
        bool IsEnabled { get; }

        int Width { get; set; }

        int WidthX2 { get; }

        int Height { get; set; }

        int HeightX2 { get; }

        string Tooltip { get; }

        bool IsLazyLoaded { get; set; }

    }
}
