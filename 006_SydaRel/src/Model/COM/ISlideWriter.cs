/*
 * Declares one operation: add a layout placeholder to the selected slide and return the new shape.
 */
using SydaRel.Model.Layouts;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.COM
{
    internal interface ISlideWriter
    {
        PptShape AddPlaceholderInSelectedSlide(ILayoutPlaceholder placeholder);
    }
}
