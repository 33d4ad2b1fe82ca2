/*
 * Marked PuSerializable, with implicit values from 0. The last four names are lowercase, unlike
 * the first four.
 */
using PuCommon.Model.Serialization;

namespace ZaltaVan.ViewModels.Library.Pictures.Unsplash
{
    [PuSerializable]
    public enum PuUnsplashPhotoFormat
    {
        Large, Medium, Small, FullSlide,
        portrait, landscape, squarish, panorama
    }
}
