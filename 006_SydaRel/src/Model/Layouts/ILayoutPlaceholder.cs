/*
 * Adds this layout placeholder's shape to a slide and returns the new shape.
 */
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Layouts
{
    internal interface ILayoutPlaceholder
    {
        PptShape AddPlaceholder(IViewSlide slide);
    }
}
