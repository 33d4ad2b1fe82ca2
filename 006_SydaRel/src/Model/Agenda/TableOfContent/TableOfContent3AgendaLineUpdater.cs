/*
 * Lays out one row of the third, linear table-of-contents style: a number, a section title and a
 * slide index, with no background shape. As in the first style, the row's mode (cover page, active
 * or inactive, with cover page checked first) is fixed at construction. The mode picks both the
 * shape types and the design part used at this row's SectionLevel. UpdateLine places the shapes
 * through the base class and returns the row's bounds for the next row. Because there is no
 * MoveLine override, moving a row is left entirely to the base class.
 */
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Helpers;
using PuOfficeComWrapper.Ppt;
using System;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent3AgendaLineUpdater : TableOfContentAgendaLineUpdaterBase
    {
        private readonly AgendaTableOfContent3Design _design;
        /// <summary>
        /// Consulted only when _isCoverPage is false.
        /// </summary>
        private readonly bool _isActive;
        private readonly bool _isCoverPage;

        public TableOfContent3AgendaLineUpdater(int sectionIndex, int sectionLevel,
            bool isActive, bool isCoverPage, AgendaShapeType selectedShapeType,
            AgendaTableOfContent3Design design)
            : base(sectionIndex, sectionLevel, selectedShapeType)
        {
            _isActive = isActive;
            _isCoverPage = isCoverPage;
            _design = design;
        }

        /// <summary>
        /// Follows the same flow as the first style's UpdateLine, except that the vertical gap is
        /// chosen inside the branches and no background is resized.
        /// </summary>
        public override ShapePosition UpdateLine(ShapePosition previousLinePosition)
        {
            float verticalMargin;
            if (_isCoverPage)
            {
                // Cover-page rows use the cover-page gap, while active and inactive rows share the
                // section gap.
                verticalMargin = _design.CoverPageLineVerticalMargin;
                // The last argument is false here, where the first style passes true; what it
                // changes is decided by the base UpdateLine.
                UpdateLine(AgendaShapeType.TableOfContent3LinearNumberCoverPage,
                           AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage,
                           AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage,
                           _design.SectionTitle.GetCoverPageDesign(SectionLevel).HorizontalMargin, false);
            }
            else if (_isActive)
            {
                verticalMargin = _design.SectionLineVerticalMargin;
                UpdateLine(AgendaShapeType.TableOfContent3LinearNumberActiveSection,
                           AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection,
                           AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection,
                           _design.SectionTitle.GetActiveDesign(SectionLevel).HorizontalMargin, false);
            }
            else
            {
                verticalMargin = _design.SectionLineVerticalMargin;
                UpdateLine(AgendaShapeType.TableOfContent3LinearNumber,
                           AgendaShapeType.TableOfContent3LinearSectionTitle,
                           AgendaShapeType.TableOfContent3LinearSlideIndex,
                           _design.SectionTitle.GetInactiveDesign(SectionLevel).HorizontalMargin, false);
            }

            // ApplyVerticalMargin takes the row's measured top, the previous row's bottom and the
            // chosen gap, and its result becomes the row's top.
            var shapePosition = GetLinePosition();
            float actualLineVerticalMargin = ApplyVerticalMargin(shapePosition.Top, previousLinePosition.Bottom,
                verticalMargin);

            // The measured box is moved so its top equals that result while keeping its height.
            // For example, top 40 and bottom 70 with a result of 90 give top 90, bottom 120.
            return new ShapePosition(actualLineVerticalMargin,
                                     shapePosition.Bottom + (actualLineVerticalMargin - shapePosition.Top),
                                     shapePosition.Left,
                                     shapePosition.Right);
        }

        /// <summary>
        /// Returns the font size from the mode's part of the design at this row's level; the title
        /// reads the level-independent Title design.
        /// </summary>
        protected override float GetFontSize(AgendaShapeType shapeType)
        {
            switch (shapeType)
            {
                case AgendaShapeType.TableOfContent3LinearTitle:
                    return _design.Title.TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent3LinearSectionTitle:
                    return _design.SectionTitle.GetInactiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection:
                    return _design.SectionTitle.GetActiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage:
                    return _design.SectionTitle.GetCoverPageDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent3LinearNumber:
                    return _design.Number.GetInactiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent3LinearNumberActiveSection:
                    return _design.Number.GetActiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent3LinearNumberCoverPage:
                    return _design.Number.GetCoverPageDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent3LinearSlideIndex:
                    return _design.SlideIndex.GetInactiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection:
                    return _design.SlideIndex.GetActiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage:
                    return _design.SlideIndex.GetCoverPageDesign(SectionLevel).TextFrameTextRangeFontSize;

                // Only the ten title, section title, number and slide index types are handled. A
                // background type or the connecting line reaching here throws.
                default:
                    throw new ArgumentOutOfRangeException(nameof(shapeType), shapeType, null);
            }
        }

        /// <summary>
        /// Width and height follow the same mapping as GetFontSize, over the same ten types.
        /// </summary>
        protected override (double, double) GetSize(AgendaShapeType shapeType)
        {
            (float, float) size;
            switch (shapeType)
            {
                case AgendaShapeType.TableOfContent3LinearTitle:
                    size = (_design.Title.Width, _design.Title.Height);
                    break;

                case AgendaShapeType.TableOfContent3LinearSectionTitle:
                    size = (_design.SectionTitle.GetInactiveDesign(SectionLevel).Width,
                            _design.SectionTitle.GetInactiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection:
                    size = (_design.SectionTitle.GetActiveDesign(SectionLevel).Width,
                            _design.SectionTitle.GetActiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage:
                    size = (_design.SectionTitle.GetCoverPageDesign(SectionLevel).Width,
                            _design.SectionTitle.GetCoverPageDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent3LinearNumber:
                    size = (_design.Number.GetInactiveDesign(SectionLevel).Width,
                            _design.Number.GetInactiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent3LinearNumberActiveSection:
                    size = (_design.Number.GetActiveDesign(SectionLevel).Width,
                            _design.Number.GetActiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent3LinearNumberCoverPage:
                    size = (_design.Number.GetCoverPageDesign(SectionLevel).Width,
                            _design.Number.GetCoverPageDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent3LinearSlideIndex:
                    size = (_design.SlideIndex.GetInactiveDesign(SectionLevel).Width,
                            _design.SlideIndex.GetInactiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection:
                    size = (_design.SlideIndex.GetActiveDesign(SectionLevel).Width,
                            _design.SlideIndex.GetActiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage:
                    size = (_design.SlideIndex.GetCoverPageDesign(SectionLevel).Width,
                            _design.SlideIndex.GetCoverPageDesign(SectionLevel).Height);
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(shapeType), shapeType, null);
            }

            // The float pair is widened to the doubles the override returns.
            return (size.Item1, size.Item2);
        }

        /// <summary>
        /// The horizontal canvas runs from the left margin to the active presentation's slide width
        /// minus the right margin.
        /// </summary>
        protected override float GetCanvasLeft()
        {
            return _design.MarginLeft;
        }

        protected override float GetCanvasRight()
        {
            return ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth - _design.MarginRight;
        }
    }
}
