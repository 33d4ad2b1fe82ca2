/*
 * Lists photo formats numbered from 0, with Unknown in the middle rather than first.
 */
namespace ZaltaVan.ViewModels.Library.Pictures
{
    public enum PuPhotoFormat
    {
        Original, Large, Medium, Small, FullSlide, Portrait, Landscape,
        Unknown, Square, PanoramicLeft, PanoramicRight
    }
}
