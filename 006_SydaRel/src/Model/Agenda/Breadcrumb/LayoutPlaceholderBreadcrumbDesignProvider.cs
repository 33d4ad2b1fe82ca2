/*
 * Takes the breadcrumb design from a tagged placeholder in the slide's layout. If the layout has
 * no such placeholder, null is returned and CreateOrUpdateBreadcrumb builds nothing. On success,
 * the slide's placeholder shapes that refer to that layout placeholder are deleted, so only the
 * generated breadcrumb remains.
 */
using System.Linq;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Analyzer;
using PuCommon.Model.Contracts;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.Breadcrumb
{
  internal class LayoutPlaceholderBreadcrumbDesignProvider : IBreadcrumbDesignProvider
  {
    private readonly ISlideAnalyzer _slideAnalyzer;

    public LayoutPlaceholderBreadcrumbDesignProvider(ISlideAnalyzer slideAnalyzer)
    {
      _slideAnalyzer = slideAnalyzer;
    }

    public BreadcrumbDesign GetDesign(IPptSlide slide)
    {
      PuContract.RequiresNotNull(PuContract.CheckParam(slide, "slide"));

      if (!_slideAnalyzer.TryGetLayoutPlaceholderWithTag(slide, "POWER_USER_AGENDA_BREADCRUMB_PLACEHOLDER",
        out PptShape customLayoutBreadcrumbShape))
      {
        return null;
      }

      // The design is read from the layout shape, so deleting the slide's copies below does not
      // affect it.
      BreadcrumbDesign design = GetDesignFromPlaceHolder(customLayoutBreadcrumbShape);

      // Remove all placeholders from slide
      foreach (PptShape shape in _slideAnalyzer.GetPlaceholderShapesWithReference(slide, customLayoutBreadcrumbShape).ToArray())
      {
        // ToArray takes a snapshot first, so the deletions don't change the sequence being walked.
        shape.Delete();
      }

      return design;
    }

    public BreadcrumbDesign GetDesignFromPlaceHolder(PptShape placeholderShape)
    {
      PuContract.RequiresNotNull(PuContract.CheckParam(placeholderShape, "placeholderShape"));

      return new LayoutPlaceholderBreadcrumbDesign(placeholderShape);
    }
  }
}
