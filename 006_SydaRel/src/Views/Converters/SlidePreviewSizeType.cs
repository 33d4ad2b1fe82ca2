/*
 * Names the four values of a slide preview rectangle: left, top, width and height.
 */
using SydaRel.ViewModels.Library;

namespace SydaRel.Views.Converters
{
    enum SlidePreviewSizeType
    {
        Left
      , Top
      , Width
      , Height
    }
}
