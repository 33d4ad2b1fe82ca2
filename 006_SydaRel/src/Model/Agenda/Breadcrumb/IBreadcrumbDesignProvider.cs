using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.Breadcrumb
{
    internal interface IBreadcrumbDesignProvider
    {
        BreadcrumbDesign GetDesign(IPptSlide slide);
    }
}
