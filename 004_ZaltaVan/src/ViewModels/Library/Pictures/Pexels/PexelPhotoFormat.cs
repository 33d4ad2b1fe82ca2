/*
 * Numbers photo formats explicitly from 1 to 10 and is marked PuSerializable. No member has the
 * value 0, so the default value of this enum names no format.
 */
using PuCommon.Model.Serialization;

namespace ZaltaVan.ViewModels.Library.Pictures.Pexels
{
    ////https://www.pexels.com/fr-fr/api/documentation/#photos-object
    [PuSerializable]
    public enum PexelPhotoFormat
    {
        Original = 1,
        Large2X = 2,
        Large = 3,
        Medium = 4,
        Small = 5,
        Portrait = 6,
        Square = 7,
        Landscape = 8,
        Tiny = 9,
        FullSlide = 10
    }
}
