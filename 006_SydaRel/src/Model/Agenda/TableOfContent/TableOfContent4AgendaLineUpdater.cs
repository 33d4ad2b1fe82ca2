/*
 * Lays out one section's entry in the circle table of contents: a number, a section title and an
 * optional slide index. UpdateLine picks the shape types for the entry's state and runs the shared
 * horizontal layout from the base class. FixPosition then moves the number to the point the
 * IPositionable computes for this section index, centres the title and slide index vertically on
 * the number, and stretches the title from the number to the slide index or to the right margin.
 * Font sizes, sizes and margins come from the design variant for the entry's state and section
 * level.
 */
using System;
using System.Windows;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Helpers;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Scientific.Geometry;


namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent4AgendaLineUpdater : TableOfContentAgendaLineUpdaterBase
    {
        /// <summary>
        /// Design holding inactive, active and cover-page variants, per section level, for each
        /// kind of shape.
        /// </summary>
        private readonly AgendaTableOfContent4Design _design;
        /// <summary>
        /// Together with _isCoverPage this selects the shape-type variant, and the cover-page flag
        /// takes precedence.
        /// </summary>
        private readonly bool _isActive;
        private readonly bool _isCoverPage;
        /// <summary>
        /// Gives the number shape's top-left for a section index; the slide updater passes its arc
        /// creator here.
        /// </summary>
        private readonly IPositionable _positionable;
        /// <summary>
        /// Used for the title's right bound when the line has no slide index shape.
        /// </summary>
        private readonly Size _slideSize;

        public TableOfContent4AgendaLineUpdater(int sectionIndex, int sectionLevel,
            bool isActive, bool isCoverPage, AgendaShapeType selectedShapeType,
            AgendaTableOfContent4Design design, IPositionable positionable, Size slideSize) : base(
            sectionIndex, sectionLevel, selectedShapeType)
        {
            _positionable = positionable;
            _slideSize = slideSize;
            _isActive = isActive;
            _isCoverPage = isCoverPage;
            _design = design;
        }

        public override ShapePosition UpdateLine(ShapePosition previousLinePosition)
        {
            // Cover page is tested before active, so an active section on a cover page still uses
            // the cover-page shape types.
            var numberShapeType = _isCoverPage ? AgendaShapeType.TableOfContent4CircleNumberCoverPage :
                _isActive ? AgendaShapeType.TableOfContent4CircleNumberActiveSection :
                AgendaShapeType.TableOfContent4CircleNumber;

            var titleShapeType = _isCoverPage ? AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage :
                _isActive ? AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection :
                AgendaShapeType.TableOfContent4CircleSectionTitle;

            var slideIndexShapeType = _isCoverPage ? AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage :
                _isActive ? AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection :
                AgendaShapeType.TableOfContent4CircleSlideIndex;

            // The title's horizontal margin is the gap left between the number and the title.
            var horizontalMargin = GetHorizontalMargin(titleShapeType);
            // Passing false leaves the number where it is instead of aligning it on the canvas,
            // because FixPosition places it next.
            UpdateLine(numberShapeType, titleShapeType, slideIndexShapeType, horizontalMargin, false);
            // This must run after the base layout. It overrides the number and title positions
            // that layout set, and it reads the slide index left that the layout placed.
            FixPosition(numberShapeType, titleShapeType, slideIndexShapeType);
            // The slide updater passes this returned position to the next line as its
            // previous-line position.
            return GetLinePosition();
        }

        /// <summary>
        /// Maps each circle shape type to its font size. The agenda title has a single design,
        /// while every other kind reads the variant for this line's section level. Any other type
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        protected override float GetFontSize(AgendaShapeType shapeType)
        {
            switch (shapeType)
            {
                case AgendaShapeType.TableOfContent4CircleTitle:
                    return _design.Title.TextFrameTextRangeFontSize;
                case AgendaShapeType.TableOfContent4CircleSectionTitle:
                    return _design.SectionTitle.GetInactiveDesign(SectionLevel).TextFrameTextRangeFontSize;
                case AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection:
                    return _design.SectionTitle.GetActiveDesign(SectionLevel).TextFrameTextRangeFontSize;
                case AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage:
                    return _design.SectionTitle.GetCoverPageDesign(SectionLevel)
                        .TextFrameTextRangeFontSize;
                case AgendaShapeType.TableOfContent4CircleNumber:
                    return _design.Number.GetInactiveDesign(SectionLevel).TextFrameTextRangeFontSize;
                case AgendaShapeType.TableOfContent4CircleNumberActiveSection:
                    return _design.Number.GetActiveDesign(SectionLevel).TextFrameTextRangeFontSize;
                case AgendaShapeType.TableOfContent4CircleNumberCoverPage:
                    return _design.Number.GetCoverPageDesign(SectionLevel).TextFrameTextRangeFontSize;
                case AgendaShapeType.TableOfContent4CircleSlideIndex:
                    return _design.SlideIndex.GetInactiveDesign(SectionLevel)
                        .TextFrameTextRangeFontSize;
                case AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection:
                    return _design.SlideIndex.GetActiveDesign(SectionLevel)
                        .TextFrameTextRangeFontSize;
                case AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage:
                    return _design.SlideIndex.GetCoverPageDesign(SectionLevel)
                        .TextFrameTextRangeFontSize;
                default:
                    throw new ArgumentOutOfRangeException(nameof(shapeType), shapeType, null);
            }
        }

        /// <summary>
        /// Returns the design width and height for a shape type, widened to double. When no number
        /// shape exists, the base layout uses the number's width from here to compute its left
        /// edge. Unlisted types throw.
        /// </summary>
        protected override (double Width, double Height) GetSize(AgendaShapeType shapeType)
        {
            switch (shapeType)
            {
                case AgendaShapeType.TableOfContent4CircleTitle:
                    return ((double)_design.Title.Width, (double)_design.Title.Height);
                case AgendaShapeType.TableOfContent4CircleSectionTitle:
                    return ((double)_design.SectionTitle.GetInactiveDesign(SectionLevel).Width,
                        (double)_design.SectionTitle.GetInactiveDesign(SectionLevel).Height);
                case AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection:
                    return ((double)_design.SectionTitle.GetActiveDesign(SectionLevel).Width, (double)_design.SectionTitle.GetActiveDesign(SectionLevel).Height);
                case AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage:
                    return ((double)_design.SectionTitle.GetCoverPageDesign(SectionLevel).Width,
                        (double)_design.SectionTitle.GetCoverPageDesign(SectionLevel).Height);
                case AgendaShapeType.TableOfContent4CircleNumber:
                    return ((double)_design.Number.GetInactiveDesign(SectionLevel).Width, (double)_design.Number.GetInactiveDesign(SectionLevel).Height);
                case AgendaShapeType.TableOfContent4CircleNumberActiveSection:
                    return ((double)_design.Number.GetActiveDesign(SectionLevel).Width, (double)_design.Number.GetActiveDesign(SectionLevel).Height);
                case AgendaShapeType.TableOfContent4CircleNumberCoverPage:
                    return ((double)_design.Number.GetCoverPageDesign(SectionLevel).Width, (double)_design.Number.GetCoverPageDesign(SectionLevel).Height);
                case AgendaShapeType.TableOfContent4CircleSlideIndex:
                    return ((double)_design.SlideIndex.GetInactiveDesign(SectionLevel).Width,
                        (double)_design.SlideIndex.GetInactiveDesign(SectionLevel).Height);
                case AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection:
                    return ((double)_design.SlideIndex.GetActiveDesign(SectionLevel).Width,
                        (double)_design.SlideIndex.GetActiveDesign(SectionLevel).Height);
                case AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage:
                    
                    var width = (double)_design.SlideIndex.GetCoverPageDesign(SectionLevel).Width;
                    var height = (double)_design.SlideIndex.GetCoverPageDesign(SectionLevel).Height;
                    return (width, height);
                default:
                    throw new ArgumentOutOfRangeException(nameof(shapeType), shapeType, null);
            }
        }

        /// <summary>
        /// The number's current bounds and the section index go to the positionable, and its result
        /// becomes the number's new top-left.
        /// </summary>
        private void FixPosition(AgendaShapeType numberType, AgendaShapeType titleType, AgendaShapeType slideIndexType)
        {
            var number = Shapes[numberType];
            var topLeft = _positionable.CalculatePosition(
                new PuRectangle(number.Left, number.Top, number.Width, number.Height), SectionIndex);
            number.Left = (float)topLeft.X;
            number.Top = (float)topLeft.Y;
            // Stays 0 when there is no slide index shape, which selects the right-margin branch
            // below.
            var slideIndexLeft = 0.0f;

            PptShape slideIndex;
            if (Shapes.TryGetValue(slideIndexType, out slideIndex))
            {
                // Centres the slide index vertically on the number: top = number.Top +
                // number.Height/2 - slideIndex.Height/2. Its left is kept from the base layout,
                // flush with the canvas right.
                slideIndex.Top = -(slideIndex.Height / 2 - number.Height / 2 - number.Top);
                slideIndexLeft = slideIndex.Left;
            }

            var title = Shapes[titleType];
            // Same centring for the title. Example: number Top 100, number Height 20 and title
            // Height 30 give 100 + 10 - 15 = 95.
            title.Top = -(title.Height / 2 - number.Height / 2 - number.Top);
            // The title starts to the right of the number plus the title margin. Example: number
            // Left 50, Width 20 and margin 8 give 78.
            var titleLeft = number.Left + number.Width + GetHorizontalMargin(titleType);
            // A slide index whose left is 0 or below is handled like a missing slide index.
            if (slideIndexLeft > 0)
            {
                // The width stops one slide-index margin before the slide index. Example: slide
                // index Left 600, margin 10 and titleLeft 78 give 512.
                title.Width = slideIndexLeft - GetHorizontalMargin(slideIndexType) - titleLeft;
            }
            else
            {
                // Without a slide index, the title runs to the right margin of the stored slide
                // size.
                title.Width = (float)_slideSize.Width - _design.MarginRight - titleLeft;
            }

            title.Left = titleLeft;
        }

        /// <summary>
        /// Only section-title and slide-index types have a horizontal margin. Number and
        /// agenda-title types throw ArgumentOutOfRangeException.
        /// </summary>
        private float GetHorizontalMargin(AgendaShapeType shapeType)
        {
            switch (shapeType)
            {
                case AgendaShapeType.TableOfContent4CircleSectionTitle:
                    return _design.SectionTitle.GetInactiveDesign(SectionLevel).HorizontalMargin;
                case AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection:
                    return _design.SectionTitle.GetActiveDesign(SectionLevel).HorizontalMargin;
                case AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage:
                    return _design.SectionTitle.GetCoverPageDesign(SectionLevel).HorizontalMargin;
                case AgendaShapeType.TableOfContent4CircleSlideIndex:
                    return _design.SlideIndex.GetInactiveDesign(SectionLevel).HorizontalMargin;
                case AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection:
                    return _design.SlideIndex.GetActiveDesign(SectionLevel).HorizontalMargin;
                case AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage:
                    return _design.SlideIndex.GetCoverPageDesign(SectionLevel).HorizontalMargin;
                default:
                    throw new ArgumentOutOfRangeException(nameof(shapeType), shapeType, null);
            }
        }

        protected override float GetCanvasLeft()
        {
            return _design.MarginLeft;
        }

        /// <summary>
        /// Reads the slide width from the active presentation, not from the stored slide size that
        /// FixPosition uses.
        /// </summary>
        protected override float GetCanvasRight()
        {
            return ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth - _design.MarginRight;
        }
    }
}
