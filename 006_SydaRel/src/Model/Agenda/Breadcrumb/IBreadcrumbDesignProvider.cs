/*
 * Supplies the breadcrumb design to use for a given slide.
 */
using PuOfficeComWrapper.Ppt;
using SydaRel.Model.Agenda.Designer;

namespace SydaRel.Model.Agenda.Breadcrumb
{
    internal interface IBreadcrumbDesignProvider
    {
        BreadcrumbDesign GetDesign(IPptSlide slide);
    }
}
