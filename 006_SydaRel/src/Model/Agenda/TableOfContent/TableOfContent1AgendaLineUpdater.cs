/*
 * Lays out one row of the first table-of-contents agenda style: a number, a section title, a slide
 * index, and a background shape on the active section's row. Each row is fixed at construction in
 * one of three modes (cover page, active section or inactive), and the mode decides which shape
 * types are read from the inherited Shapes map. The slide updater calls UpdateLine once per row,
 * passing in the bounds that the previous row returned. GetSize, GetFontSize and the canvas bounds
 * supply values from the shared design at this row's SectionLevel. MoveLine later shifts the row
 * while keeping the title's and background's right edges fixed.
 */
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Helpers;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Ppt;
using System;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent1AgendaLineUpdater : TableOfContentAgendaLineUpdaterBase
    {
        /// <summary>
        /// Design settings shared with the slide updater that created this row; every size, font
        /// size, margin and canvas bound below is read from it.
        /// </summary>
        private readonly AgendaTableOfContent1Design _design;
        /// <summary>
        /// True when the row was created from one of the ActiveSection shape types. It is ignored
        /// whenever _isCoverPage is set, because every mode check tests the cover page first.
        /// </summary>
        private readonly bool _isActive;
        /// <summary>
        /// Set for every row of a cover-page slide; it selects the CoverPage shape types and the
        /// cover-page line margin.
        /// </summary>
        private readonly bool _isCoverPage;

        public TableOfContent1AgendaLineUpdater(int sectionIndex, int sectionLevel,
            bool isActive, bool isCoverPage, AgendaShapeType selectedShapeType,
            AgendaTableOfContent1Design design)
            : base(sectionIndex, sectionLevel, selectedShapeType)
        {
            _isActive = isActive;
            _isCoverPage = isCoverPage;
            _design = design;
        }

        /// <summary>
        /// Places the row's three shapes through the inherited five-argument UpdateLine, using the
        /// mode's shape types and the section title's horizontal margin for this level. It then
        /// applies the vertical gap against previousLinePosition and returns the row's resulting
        /// bounds for the next row.
        /// </summary>
        public override ShapePosition UpdateLine(ShapePosition previousLinePosition)
        {
            if (_isCoverPage)
            {
                UpdateLine(AgendaShapeType.TableOfContent1NumberCoverPage,
                           AgendaShapeType.TableOfContent1SectionTitleCoverPage,
                           AgendaShapeType.TableOfContent1SlideIndexCoverPage,
                           _design.SectionTitle.GetCoverPageDesign(SectionLevel).HorizontalMargin, true);
            }
            else if (_isActive)
            {
                UpdateLine(AgendaShapeType.TableOfContent1NumberActiveSection,
                           AgendaShapeType.TableOfContent1SectionTitleActiveSection,
                           AgendaShapeType.TableOfContent1SlideIndexActiveSection,
                           _design.SectionTitle.GetActiveDesign(SectionLevel).HorizontalMargin, true);
                // Only the active row has its background resized here. UpdateBack runs after the
                // base UpdateLine so that it measures the shapes where that call left them.
                UpdateBack();
            }
            else
            {
                UpdateLine(AgendaShapeType.TableOfContent1Number,
                           AgendaShapeType.TableOfContent1SectionTitle,
                           AgendaShapeType.TableOfContent1SlideIndex,
                           _design.SectionTitle.GetInactiveDesign(SectionLevel).HorizontalMargin, true);
            }

            // ApplyVerticalMargin receives the row's measured top, the previous row's bottom, and
            // the cover-page gap or the section gap. Its result is used below as the row's new
            // top.
            var shapePosition = GetLinePosition();
            float actualLineVerticalMargin = ApplyVerticalMargin(shapePosition.Top, previousLinePosition.Bottom,
                _isCoverPage ? _design.CoverPageLineVerticalMargin : _design.SectionLineVerticalMargin);

            // The returned box is the measured row moved vertically so its top equals that result,
            // keeping its height, left and right. For example, a row measured at top 100, bottom
            // 130 with a result of 150 returns top 150, bottom 180.
            return new ShapePosition(actualLineVerticalMargin,
                                     shapePosition.Bottom + (actualLineVerticalMargin - shapePosition.Top),
                                     shapePosition.Left,
                                     shapePosition.Right);
        }

        /// <summary>
        /// Stretches the active background over the active number, title and slide index. Its left
        /// edge comes from the number, or from the title when there is no number. Its right edge
        /// comes from the slide index, or from the title when there is no slide index. Its height
        /// and top come from the tallest of these shapes.
        /// </summary>
        private void UpdateBack()
        {
            // Without an active background shape there is nothing to size.
            if (!Shapes.TryGetValue(AgendaShapeType.TableOfContent1BackActiveSection, out PptShape backShape))
            {
                return;
            }

            // Negative infinity marks a bound not yet found, and it lets any real height win the
            // first height comparison.
            float left = float.NegativeInfinity;
            float right = float.NegativeInfinity;
            float bottom = float.NegativeInfinity;
            float top = float.NegativeInfinity;

            // Here bottom holds a height, not a coordinate. Together with top it tracks the
            // tallest shape seen so far; a later shape replaces them only when it is strictly
            // taller, so ties keep the earlier shape.
            if (Shapes.TryGetValue(AgendaShapeType.TableOfContent1NumberActiveSection, out PptShape numeringShape))
            {
                left = numeringShape.Left;
                bottom = numeringShape.Height;
                top = numeringShape.Top;
            }

            // The title supplies the left edge only when no number was found, but it always sets
            // the right edge.
            if (Shapes.TryGetValue(AgendaShapeType.TableOfContent1SectionTitleActiveSection, out PptShape titleShape))
            {
                if (float.IsNegativeInfinity(left))
                {
                    left = titleShape.Left;
                }

                right = titleShape.Left + titleShape.Width;

                if (titleShape.Height > bottom)
                {
                    bottom = titleShape.Height;
                    top = titleShape.Top;
                }
            }

            // With neither a number nor a title there is no left edge, so the background is left
            // unchanged.
            if (float.IsNegativeInfinity(left))
            {
                return;
            }

            // A slide index, when present, replaces the title's right edge.
            if (Shapes.TryGetValue(AgendaShapeType.TableOfContent1SlideIndexActiveSection,
                out PptShape slideIndexShape))
            {
                right = slideIndexShape.Left + slideIndexShape.Width;

                if (slideIndexShape.Height > bottom)
                {
                    bottom = slideIndexShape.Height;
                    top = slideIndexShape.Top;
                }
            }

            // Example: a number at left 50 with height 18, a title at left 75, width 300, height
            // 24, top 97, and a slide index at left 380, width 30. The background becomes left 50,
            // width 410 − 50 = 360, height 24, top 97.
            backShape.Width = right - left;
            backShape.Left = left;
            backShape.Height = bottom;
            backShape.Top = top;
        }

        /// <summary>
        /// Returns the design width and height for a shape type, read from the mode's part of the
        /// design (inactive, active or cover page) at this row's SectionLevel. The title size does
        /// not depend on the level.
        /// </summary>
        protected override (double, double) GetSize(AgendaShapeType shapeType)
        {
            (float, float) size;
            switch (shapeType)
            {
                case AgendaShapeType.TableOfContent1Title:
                    size = (_design.Title.Width, _design.Title.Height);
                    break;

                case AgendaShapeType.TableOfContent1SectionTitle:
                    size = (_design.SectionTitle.GetInactiveDesign(SectionLevel).Width,
                            _design.SectionTitle.GetInactiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent1SectionTitleActiveSection:
                    size = (_design.SectionTitle.GetActiveDesign(SectionLevel).Width,
                            _design.SectionTitle.GetActiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent1SectionTitleCoverPage:
                    size = (_design.SectionTitle.GetCoverPageDesign(SectionLevel).Width,
                            _design.SectionTitle.GetCoverPageDesign(SectionLevel).Height);
                    break;

                // A background is as wide as the number, section title and slide index widths of
                // the same mode added together, and as tall as the section title. For example,
                // widths 40, 300 and 30 give 370.
                case AgendaShapeType.TableOfContent1Back:
                    size = (
                        _design.Number.GetInactiveDesign(SectionLevel).Width +
                        _design.SectionTitle.GetInactiveDesign(SectionLevel).Width +
                        _design.SlideIndex.GetInactiveDesign(SectionLevel).Width,
                        _design.SectionTitle.GetInactiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent1BackActiveSection:
                    size = (
                        _design.Number.GetActiveDesign(SectionLevel).Width +
                        _design.SectionTitle.GetActiveDesign(SectionLevel).Width +
                        _design.SlideIndex.GetActiveDesign(SectionLevel).Width,
                        _design.SectionTitle.GetActiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent1BackCoverPage:
                    size = (
                        _design.Number.GetCoverPageDesign(SectionLevel).Width +
                        _design.SectionTitle.GetCoverPageDesign(SectionLevel).Width +
                        _design.SlideIndex.GetCoverPageDesign(SectionLevel).Width,
                        _design.SectionTitle.GetCoverPageDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent1Number:
                    size = (_design.Number.GetInactiveDesign(SectionLevel).Width,
                            _design.Number.GetInactiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent1NumberActiveSection:
                    size = (_design.Number.GetActiveDesign(SectionLevel).Width,
                            _design.Number.GetActiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent1NumberCoverPage:
                    size = (_design.Number.GetCoverPageDesign(SectionLevel).Width,
                            _design.Number.GetCoverPageDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent1SlideIndex:
                    size = (_design.SlideIndex.GetInactiveDesign(SectionLevel).Width,
                            _design.SlideIndex.GetInactiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent1SlideIndexActiveSection:
                    size = (_design.SlideIndex.GetActiveDesign(SectionLevel).Width,
                            _design.SlideIndex.GetActiveDesign(SectionLevel).Height);
                    break;

                case AgendaShapeType.TableOfContent1SlideIndexCoverPage:
                    size = (_design.SlideIndex.GetCoverPageDesign(SectionLevel).Width,
                            _design.SlideIndex.GetCoverPageDesign(SectionLevel).Height);
                    break;

                // Any other shape type throws, including types from other agenda styles; the
                // thirteen cases above are the only types this row can size.
                default:
                    throw new ArgumentOutOfRangeException(nameof(shapeType), shapeType, null);
            }

            // The float pair is widened to the double pair the override must return.
            return (size.Item1, size.Item2);
        }

        /// <summary>
        /// Uses the same lookup as GetSize, but for font sizes. Background types read the Back
        /// design's own font size instead of being derived from the other parts.
        /// </summary>
        protected override float GetFontSize(AgendaShapeType shapeType)
        {
            switch (shapeType)
            {
                case AgendaShapeType.TableOfContent1Title:
                    return _design.Title.TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent1SectionTitle:
                    return _design.SectionTitle.GetInactiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent1SectionTitleActiveSection:
                    return _design.SectionTitle.GetActiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent1SectionTitleCoverPage:
                    return _design.SectionTitle.GetCoverPageDesign(SectionLevel).TextFrameTextRangeFontSize;

                // The background's font size comes from _design.Back, while its size in GetSize
                // comes from the number, title and slide index parts.
                case AgendaShapeType.TableOfContent1Back:
                    return _design.Back.GetInactiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent1BackActiveSection:
                    return _design.Back.GetActiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent1BackCoverPage:
                    return _design.Back.GetCoverPageDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent1Number:
                    return _design.Number.GetInactiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent1NumberActiveSection:
                    return _design.Number.GetActiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent1NumberCoverPage:
                    return _design.Number.GetCoverPageDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent1SlideIndex:
                    return _design.SlideIndex.GetInactiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent1SlideIndexActiveSection:
                    return _design.SlideIndex.GetActiveDesign(SectionLevel).TextFrameTextRangeFontSize;

                case AgendaShapeType.TableOfContent1SlideIndexCoverPage:
                    return _design.SlideIndex.GetCoverPageDesign(SectionLevel).TextFrameTextRangeFontSize;

                default:
                    throw new ArgumentOutOfRangeException(nameof(shapeType), shapeType, null);
            }
        }

        /// <summary>
        /// The four TryGet helpers each pick one part's shape type for the row's mode, checking
        /// cover page, then active, then inactive. They return false when the row holds no such
        /// shape, and MoveLine uses them.
        /// </summary>
        private bool TryGetNumberShape(out PptShape shape)
        {
            if (_isCoverPage)
            {
                return Shapes.TryGetValue(AgendaShapeType.TableOfContent1NumberCoverPage, out shape);
            }

            if (_isActive)
            {
                return Shapes.TryGetValue(AgendaShapeType.TableOfContent1NumberActiveSection, out shape);
            }

            return Shapes.TryGetValue(AgendaShapeType.TableOfContent1Number, out shape);
        }

        private bool TryGetSectionTitleShape(out PptShape shape)
        {
            if (_isCoverPage)
            {
                return Shapes.TryGetValue(AgendaShapeType.TableOfContent1SectionTitleCoverPage, out shape);
            }

            if (_isActive)
            {
                return Shapes.TryGetValue(AgendaShapeType.TableOfContent1SectionTitleActiveSection, out shape);
            }

            return Shapes.TryGetValue(AgendaShapeType.TableOfContent1SectionTitle, out shape);
        }

        private bool TryGetBackShape(out PptShape shape)
        {
            if (_isCoverPage)
            {
                return Shapes.TryGetValue(AgendaShapeType.TableOfContent1BackCoverPage, out shape);
            }

            if (_isActive)
            {
                return Shapes.TryGetValue(AgendaShapeType.TableOfContent1BackActiveSection, out shape);
            }

            return Shapes.TryGetValue(AgendaShapeType.TableOfContent1Back, out shape);
        }

        private bool TryGetSlideIndexShape(out PptShape shape)
        {
            if (_isCoverPage)
            {
                return Shapes.TryGetValue(AgendaShapeType.TableOfContent1SlideIndexCoverPage, out shape);
            }

            if (_isActive)
            {
                return Shapes.TryGetValue(AgendaShapeType.TableOfContent1SlideIndexActiveSection, out shape);
            }

            return Shapes.TryGetValue(AgendaShapeType.TableOfContent1SlideIndex, out shape);
        }

        /// <summary>
        /// Shifts the row vertically by reducing every shape's Top by topDelta. On a horizontal
        /// move, the row's left side also moves right by leftDelta while the title and background
        /// keep their right edges.
        /// </summary>
        public override void MoveLine(float topDelta, float leftDelta)
        {
            // A leftDelta within 0.001 of zero counts as a purely vertical move and is handed to
            // the base MoveLine.
            if (leftDelta.EqualsTo(0f, 0.001f))
            {
                base.MoveLine(topDelta, leftDelta);
                return;
            }

            if (TryGetNumberShape(out PptShape numberShape))
            {
                numberShape.Top -= topDelta;
                numberShape.Left += leftDelta;
            }

            if (TryGetSectionTitleShape(out PptShape titleShape))
            {
                titleShape.Top -= topDelta;
                // Left is saved before Width changes, and the new Left is computed from that saved
                // value. Width shrinks by leftDelta and Left grows by it, so a title at left 100,
                // width 300 with leftDelta 20 becomes left 120, width 280, with its right edge
                // still at 400.
                float left = titleShape.Left;
                titleShape.Width -= leftDelta;
                titleShape.Left = left + leftDelta;
            }

            if (TryGetBackShape(out PptShape backShape))
            {
                backShape.Top -= topDelta;
                float left = backShape.Left;
                backShape.Width -= leftDelta;
                backShape.Left = left + leftDelta;
            }

            // The slide index only moves vertically, so it keeps its horizontal place on the right
            // of the row.
            if (TryGetSlideIndexShape(out PptShape slideIndexShape))
            {
                slideIndexShape.Top -= topDelta;
            }
        }

        /// <summary>
        /// The usable area starts at the design's left margin.
        /// </summary>
        protected override float GetCanvasLeft()
        {
            return _design.MarginLeft;
        }

        /// <summary>
        /// The right bound is the active presentation's slide width minus the right margin, for
        /// example 960 − 40 = 920. It is read from the running application on each call.
        /// </summary>
        protected override float GetCanvasRight()
        {
            return ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth - _design.MarginRight;
        }
    }
}
