/*
 * Hands back the design given at construction for every slide, ignoring the slide; a null design
 * means no breadcrumb anywhere.
 */
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Analyzer;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.Breadcrumb
{
  internal class PresentationTagBreadcrumbDesignProvider : IBreadcrumbDesignProvider
  {
    private BreadcrumbDesign _designValue;

    public PresentationTagBreadcrumbDesignProvider(BreadcrumbDesign design)
    {
      _designValue = design;
    }

    public BreadcrumbDesign GetDesign(IPptSlide slide)
    {
      return _designValue;
    }
  }
}
