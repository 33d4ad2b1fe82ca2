/*
 * Defines what a view model for a library image exposes: its resource, its size and doubled size,
 * a tooltip, an enabled state and a lazy-load flag.
 */
using ZaltaVan.Model;
using ZaltaVan.Model.Images;

namespace ZaltaVan.ViewModels.Interfaces
{
    public interface IPuImageViewModel
    {
        PuLibraryItemResource PuLibraryItemResource { get; set; }

        bool IsEnabled { get; }

        int Width { get; set; }

        int WidthX2 { get; }

        int Height { get; set; }

        int HeightX2 { get; }

        string Tooltip { get; }

        bool IsLazyLoaded { get; set; }

    }
}
