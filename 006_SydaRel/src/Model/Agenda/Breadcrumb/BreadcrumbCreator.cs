/*
 * Builds a row of breadcrumb shapes on a slide from the agenda section hierarchy. Each shape shows
 * a section's formatted number and title and links to that section's slide.
 * CreateOrUpdateBreadcrumb first deletes the old breadcrumb shapes through RemoveBreadcrumb,
 * keeping their hidden state, then asks the design provider for a design and builds shapes either
 * up the parent chain or across the related sections. When the summed widths exceed the slide
 * width, CalculateCharsToRemove plans a character cut per inactive shape, and the second
 * ShrinkBreadcrumb overload spreads corrections and truncates with an ellipsis.
 * BreadcrumbAgendaDesignerUpdater then positions the shapes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;
using PuCommon.Model.Contracts;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.Breadcrumb
{
  internal class BreadcrumbCreator
  {
    private const string ELLIPSIS = "...";
    private readonly IAgendaShapeUpdater _agendaShapeUpdater;
    private readonly IBreadcrumbDesignProvider _breadcrumbDesignProvider;
    private readonly IAgendaSection _parentSection;
    /// <summary>
    /// Flat list of agenda slides; every section lookup resolves an Id against it, including each
    /// step of a parent chain.
    /// </summary>
    private readonly IEnumerable<IAgendaSlide> _puSections;

    private readonly ISlideHelper _slideHelper;

    public BreadcrumbCreator(
      IBreadcrumbDesignProvider breadcrumbDesignProvider,
      IAgendaSection parentSection,
      IEnumerable<IAgendaSlide> puSections,
      IAgendaShapeUpdater agendaShapeUpdater,
      ISlideHelper slideHelper)
    {
      PuContract.RequiresNotNull(PuContract.CheckParam(breadcrumbDesignProvider, "breadcrumbDesignProvider"));
      PuContract.RequiresNotNull(PuContract.CheckParam(parentSection, "parentSection"));

      _breadcrumbDesignProvider = breadcrumbDesignProvider;
      _parentSection = parentSection;
      _puSections = puSections;
      _agendaShapeUpdater = agendaShapeUpdater;
      _slideHelper = slideHelper;
    }


    public void CreateOrUpdateBreadcrumb(IPptSlide slide, BreadcrumbOption option)
    {
      PuContract.RequiresNotNull(PuContract.CheckParam(slide, "slide"));

      // Old shapes go first so repeated calls don't stack copies; this happens even when no design
      // is found below, which leaves the slide with no breadcrumb.
      bool isVisible = RemoveBreadcrumb(slide);

      BreadcrumbDesign design = _breadcrumbDesignProvider.GetDesign(slide);

      if (design == null)
      {
        return;
      }

      // A false isVisible, meaning a removed shape was hidden, makes every new shape hidden too.
      List<SectionShape> shapes = CreateBreadcrumb(slide, option, design, isVisible);
      if (shapes.Count > 0)
      {
        SetShapesInSlide(shapes, slide, design);
      }
    }

    private List<SectionShape> CreateBreadcrumb(IPptSlide slide, BreadcrumbOption option,
      BreadcrumbDesign design, bool isVisible)
    {
      List<SectionShape> shapes;
      switch (option)
      {
        case BreadcrumbOption.CurrentSection:
          shapes = CreateUntilCurrentSection(slide, design, isVisible);
          break;

        case BreadcrumbOption.AllSections:
          shapes = CreateWithAllSections(slide, design, isVisible);
          break;

        case BreadcrumbOption.None:
        default:
          // None and unknown values throw, so callers must not pass None.
          throw new ArgumentOutOfRangeException("option", option, null);
      }

      if (shapes.Count == 0)
      {
        return new List<SectionShape>();
      }

      // After ordering, index 0 is the leftmost shape, and it gets the first-level tag; the empty
      // check above guarantees it exists.
      shapes[0].Shape.Tags.Add("POWER_USER_CONTEXTUAL_SHAPES_TAG_BREADCRUMB_FIRST_LEVEL_TAG_NAME", "1");

      return shapes;
    }

    private static void SetShapesInSlide(List<SectionShape> shapes, IPptSlide slide, BreadcrumbDesign design)
    {
      // The slide width is used as the space available for the whole breadcrumb.
      float predictedBreadcrumbWidth = slide.Application.ActivePresentation.PageSetup.SlideWidth;

      // Widths plus one gap per neighbouring pair, e.g. shapes of 100, 80 and 60 with gap 10 give
      // 260.
      float totalShapeWidth = CalculateWidth(shapes, design.LeftOffsetAfterFirstShape);

      if (totalShapeWidth > predictedBreadcrumbWidth)
      {
        ShrinkBreadcrumb(shapes, totalShapeWidth - predictedBreadcrumbWidth);
      }

      BreadcrumbAgendaDesignerUpdater.SetShapesPosition(design, shapes.Select(s => s.Shape).ToList(),
        predictedBreadcrumbWidth, design.Left, design.Top);
    }

    private static float CalculateWidth(List<SectionShape> shapes, float gap)
    {
      return shapes.Sum(shape => shape.Shape.LayoutWidth) + gap * (shapes.Count - 1);
    }

    private static void ShrinkBreadcrumb(List<SectionShape> shapes, float widthExceeding)
    {
      // A single shape is never shortened; CalculateCharsToRemove divides by Count - 1 and needs
      // at least two shapes.
      if (shapes.Count < 2)
      {
        return;
      }

      (int charsCorrection, int shapesNotShrunkCount) = CalculateCharsToRemove(shapes, widthExceeding);

      ShrinkBreadcrumb(shapes, charsCorrection, shapesNotShrunkCount);
    }

    private static (int charsCorrection, int shapesNotShrunkCount) CalculateCharsToRemove(List<SectionShape> shapes, float widthExceeding)
    {
      // The excess is split over all shapes but one, since the active shape is skipped below and
      // never shortened.
      float predictedWidthChangePerShrunkenShape = widthExceeding / (shapes.Count - 1);
      float meanOriginalWidth = CalculateMeanWidth(shapes);

      int charCorrection = 0;
      int shapesNotShrunkCount = 0;

      foreach (SectionShape sectionShape in shapes)
      {
        PuOfficeComWrapper.Ppt.PptShape shape = sectionShape.Shape;
        if (shape.Tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"] ==
            AgendaShapeType.BreadcrumbActive.GetTagValue())
        {
          continue;
        }

        float originalWidth = shape.Runs().BoundWidth;
        float widthPerChar = originalWidth / shape.Text.Length;

        // Shapes wider than the mean are asked to give up more, e.g. share 20 and mean 100: a
        // 130-wide shape wishes 50, a 60-wide one wishes -20.
        float wishedWidthChange = predictedWidthChangePerShrunkenShape +
                                  (originalWidth - meanOriginalWidth);

        if (wishedWidthChange < 0)
        {
          // A negative wish means the shape can't take its share; the shortfall in characters is
          // gathered, e.g. -20 at 5 per char adds 4.
          charCorrection += (int)Math.Ceiling(wishedWidthChange * -1 / widthPerChar);
          shapesNotShrunkCount++;
        }
        else
        {
          // The three ellipsis characters appended later are added to the cut, e.g. a wish of 50
          // at 5 per char gives 10 + 3 = 13.
          int charsToRemove = (int)Math.Ceiling(wishedWidthChange / widthPerChar) +
                              ELLIPSIS.Length;
          sectionShape.CharsCountToRemove = charsToRemove;
        }
      }

      return (charCorrection, shapesNotShrunkCount);
    }

    private static void ShrinkBreadcrumb(List<SectionShape> shapes, int charsCorrection, int shapesNotShrunkCount)
    {
      // Affected shapes are all except the active one and those that wished a negative change.
      int affectedShapesCount = shapes.Count - 1 - shapesNotShrunkCount;
      int charsPerShape = charsCorrection / affectedShapesCount;
      // E.g. a correction of 7 over 3 shapes gives 2 each with remainder 1; with a correction
      // below the count, charsPerShape is 0, the remainder is 0 and shapes take one character each
      // until the correction runs out.
      int charsRemainingToDistribute = charsPerShape > 0 ? charsCorrection % affectedShapesCount : 0;

      foreach (SectionShape sectionShape in shapes)
      {
        PuOfficeComWrapper.Ppt.PptShape shape = sectionShape.Shape;
        string sectionNumber = sectionShape.SectionNumber;

        if (shape.Tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"] ==
            AgendaShapeType.BreadcrumbActive.GetTagValue())
        {
          continue;
        }

        int charsToRemove = sectionShape.CharsCountToRemove;
        if (charsToRemove > 0)
        {
          if (charsPerShape > 0)
          {
            charsToRemove -= charsPerShape;
          }
          else if (charsCorrection > 0)
          {
            charsToRemove--;
            charsCorrection--;
          }

          // The whole remainder is applied to the first shape with a planned cut and then cleared.
          charsToRemove -= charsRemainingToDistribute;
          charsRemainingToDistribute = 0;
        }

        // Text is number, space, title, so a cut reaching into the number falls back to the bare
        // number.
        if (shape.Text.Length - charsToRemove < sectionNumber.Length)
        {
          shape.Text = sectionNumber;
        }
        else if (charsToRemove > 0)
        {
          // The start of the text is kept so the section number stays readable.
          shape.Text = shape.Text.Substring(0, shape.Text.Length - charsToRemove) + ELLIPSIS;
          AdjustShapeWidthIfNeeded(shape);
        }
      }
    }

    /// <summary>
    /// Switching AutoSize off and back to its former value refits the shape to its new text; the
    /// height is written back so only the width follows the text.
    /// </summary>
    private static void AdjustShapeWidthIfNeeded(PptShape pptShape)
    {
      if (pptShape.AutoSize != MsoAutoSize.msoAutoSizeNone)
      {
        MsoAutoSize originalAutoSize = pptShape.AutoSize;
        float originalHeight = pptShape.Height;

        pptShape.AutoSize = MsoAutoSize.msoAutoSizeNone;
        pptShape.AutoSize = originalAutoSize;
        pptShape.Height = originalHeight;
      }
    }

    /// <summary>
    /// Averages the text bound widths of the non-active shapes, the same measure
    /// CalculateCharsToRemove compares against.
    /// </summary>
    private static float CalculateMeanWidth(List<SectionShape> shapes)
    {
      List<float> originalWidths = new List<float> { };

      foreach (SectionShape sectionShape in shapes)
      {
        PptShape shape = sectionShape.Shape;

        if (shape.Tags["POWER_USER_CONTEXTUAL_SHAPES_TAG"] ==
            AgendaShapeType.BreadcrumbActive.GetTagValue())
        {
          continue;
        }

        originalWidths.Add(shape.Runs().BoundWidth);
      }

      return originalWidths.Average();
    }

    /// <summary>
    /// Walks from _parentSection toward the root, inserting each shape at the front so the
    /// root-most section ends up first. Only the first shape created, the current section, uses the
    /// active design. The walk stops at the root or at a section with no entry in _puSections.
    /// </summary>
    private List<SectionShape> CreateUntilCurrentSection(IPptSlide slide, BreadcrumbDesign design, bool isVisible)
    {
      IAgendaSection parent = _parentSection;

      List<SectionShape> shapes = new List<SectionShape>();

      AgendaShapeType agendaShapeType = AgendaShapeType.BreadcrumbActive;
      AgendaShapeDesign shapeDesign = design.ShapeDesign.GetActiveDesign();

      while (parent != null)
      {
        if (parent.IsRootSection)
        {
          break;
        }

        IAgendaSlide parentSlideSection = _puSections
          .FirstOrDefault(s => s.Id == parent.Id);

        if (parentSlideSection == null)
        {
          break;
        }

        SectionShape shape = CreateShape(slide, shapeDesign, design, parentSlideSection, agendaShapeType,
          isVisible);
        shapes.Insert(0, shape);

        parent = parentSlideSection.Parent;
        shapeDesign = design.ShapeDesign.GetInactiveDesign();
        agendaShapeType = AgendaShapeType.BreadcrumbInactive;
      }

      return shapes;
    }

    /// <summary>
    /// Iterates _puSections backwards and inserts at the front, so output keeps list order. Kept
    /// are the current section (active), same-level siblings under the same parent, every level-0
    /// section and the ancestors of the current section. An empty list comes back when the current
    /// section has no slide.
    /// </summary>
    private List<SectionShape> CreateWithAllSections(
      IPptSlide slide, BreadcrumbDesign design, bool isVisible)
    {
      IAgendaSlide currentParentSectionSlide = _puSections
        .FirstOrDefault(s => s.Id == _parentSection.Id);

      if (currentParentSectionSlide == null)
      {
        return new List<SectionShape>();
      }

      List<SectionShape> shapes = new List<SectionShape>();

      foreach (IAgendaSlide section in _puSections.Reverse())
      {
        AgendaShapeType agendaShapeType;
        AgendaShapeDesign shapeDesign;

        if (section.Id == currentParentSectionSlide.Id)
        {
          shapeDesign = design.ShapeDesign.GetActiveDesign();
          agendaShapeType = AgendaShapeType.BreadcrumbActive;
        }
        else if ((section.Parent.Id == currentParentSectionSlide.Parent.Id &&
                  section.Level == currentParentSectionSlide.Level) ||
                 (section.Level == 0) || IsAncestor(section, currentParentSectionSlide))
        {
          shapeDesign = design.ShapeDesign.GetInactiveDesign();
          agendaShapeType = AgendaShapeType.BreadcrumbInactive;
        }
        else
        {
          continue;
        }

        SectionShape shape = CreateShape(slide, shapeDesign, design, section, agendaShapeType,
          isVisible);
        shapes.Insert(0, shape);
      }

      return shapes;
    }

    private bool IsAncestor(IAgendaSlide section,
      IAgendaSlide currentParentSectionSlide)
    {
      // Climbs the current section's parents, resolving each step through _puSections; an
      // unresolved parent or the root ends the search with false.
      IAgendaSection parent = currentParentSectionSlide.Parent;

      while (parent != null && !parent.IsRootSection)
      {
        if (parent.Id == section.Id)
        {
          return true;
        }

        parent = _puSections
          .FirstOrDefault(s => s.Id == parent.Id)?.Parent;
      }

      return false;
    }

    private SectionShape CreateShape(IPptSlide slide, AgendaShapeDesign shapeDesign, BreadcrumbDesign design,
      IAgendaSlide parentSlideSection,
      AgendaShapeType agendaShapeType, bool isVisible)
    {
      // The shape starts at the design's Left and Top and takes _parentSection.Level for every
      // section; SetShapesInSlide moves it into place later.
      PuOfficeComWrapper.Ppt.PptShape shape = AgendaShapeCreator.AddShape(agendaShapeType, _parentSection.Level,
        slide,
        shapeDesign.AutoShapeType,
        design.Left, design.Top, shapeDesign.Width, shapeDesign.Height, _slideHelper);

      shape.Text = string.Concat(parentSlideSection.FormattedSectionNumber, " ", parentSlideSection.Title);
      _agendaShapeUpdater.UpdateShape(shape, slide, shapeDesign);
      if (!isVisible)
      {
        shape.Visible = MsoTriState.msoFalse;
      }

      // Runs after UpdateShape so the refit uses the applied design.
      AdjustShapeWidthIfNeeded(shape);

      // Points the click action at the section's slide by its slide id and index.
      shape.MouseClickActionSetting.Hyperlink.SubAddress =
        $"{parentSlideSection.SlideId},{parentSlideSection.SlideIndex},{parentSlideSection.SlideIndex}";

      // The section number is kept for the fallback text in ShrinkBreadcrumb.
      return new SectionShape(shape, parentSlideSection.FormattedSectionNumber);
    }

    public bool RemoveBreadcrumb(IPptSlide slide)
    {
      PuContract.RequiresNotNull(PuContract.CheckParam(slide, "slide"));

      bool isVisible = true;

      // Walks backwards because Shapes is 1-based and deleting shifts later indices.
      for (int i = slide.Shapes.Count; i > 0; i--)
      {
        PuOfficeComWrapper.Ppt.PptShape shape = slide.Shapes[i];

        if (shape.Tags.TryGetValue("POWER_USER_CONTEXTUAL_SHAPES_TAG", out string tagValue))
        {
          if (tagValue == AgendaShapeType.BreadcrumbActive.GetTagValue() ||
              tagValue == AgendaShapeType.BreadcrumbInactive.GetTagValue())
          {
            if (shape.Visible == MsoTriState.msoFalse)
            {
              isVisible = false;
            }

            shape.Delete();
          }
        }
      }

      // True unless a removed breadcrumb shape was hidden; also true when the slide had none.
      return isVisible;
    }

    private class SectionShape
    {
      public SectionShape(PuOfficeComWrapper.Ppt.PptShape shape, string sectionNumber)
      {
        Shape = shape;
        SectionNumber = sectionNumber;
      }
      /// <summary>
      /// Stays 0 unless CalculateCharsToRemove sets it for a shape that can be shortened.
      /// </summary>
      public int CharsCountToRemove { get; set; }
      public PuOfficeComWrapper.Ppt.PptShape Shape { get; }
      public string SectionNumber { get; }
    }
  }
}
