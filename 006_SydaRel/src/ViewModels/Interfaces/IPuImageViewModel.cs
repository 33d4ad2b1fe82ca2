using ZaltaVan.Model.Images;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces;

namespace SydaRel.ViewModels.Interfaces
{
    /// <summary>
    /// An interface for an image which is a square
    /// An icon or diagram in the InsertIcons
    /// A Picture in Discover Pictures multiformat, Infinite, GoogleSearch picture viewer
    /// </summary>
    public interface IPuImageViewModel
    {
        /// <summary>
        /// View of one insertable image: the picture, its selection and enabled state, its display
        /// size and its tooltip.
        /// </summary>
        PuLibraryItemResource PuLibraryItemResource { get; set; }
        bool IsSelected { get; set; }
        bool IsEnabled { get; }
        int Width { get; set; }
        int Height { get; set; }
        string Tooltip { get; }
    }
}
