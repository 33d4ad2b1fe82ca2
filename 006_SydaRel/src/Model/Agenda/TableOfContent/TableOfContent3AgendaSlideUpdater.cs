/*
 * Builds and lays out one slide of the linear table-of-contents style, whose rows are joined by a
 * single line shape. AddShape keeps that line aside instead of giving it to a row.
 * UpdateSizeAndPositions stacks the rows as the first style does, then stretches the line from the
 * centre of the first row's number shape to the centre of the last row's. Finally it aligns the
 * agenda and moves the line by the vertical delta that alignment returns.
 */
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Helpers;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using System.Windows;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent3AgendaSlideUpdater : TableOfContentAgendaSlideUpdaterBase
    {
        private readonly AgendaTableOfContent3Design _design;
        private readonly Size _slideSize;
        /// <summary>
        /// The connecting line. It stays null until AddShape receives a TableOfContent3LinearLine,
        /// and while it is null all line handling is skipped.
        /// </summary>
        private PptShape _lineShape;

        public TableOfContent3AgendaSlideUpdater(IAgendaHelper agendaHelper,
           AgendaSlideType slideType, AgendaTableOfContent3Design design,
           Size slideSize, INotificationManager notificationManager)
           : base(agendaHelper, slideType, notificationManager)
        {
            _design = design;
            _slideSize = slideSize;
        }

        protected override AgendaLineUpdater CreateAgendaLine(int sectionIndex, int sectionLevel, AgendaShapeType shapeType,
            AgendaShapeType selectedShapeType)
        {
            return new TableOfContent3AgendaLineUpdater(sectionIndex, sectionLevel, IsActive(shapeType),
                SlideType == AgendaSlideType.CoverPage, selectedShapeType, _design);
        }

        /// <summary>
        /// The line is stored and reported as added without calling base.AddShape, so no row owns
        /// it; a second line replaces the first.
        /// </summary>
        public override bool AddShape(PptShape shape, AgendaShapeType shapeType, AgendaShapeType selectedShapeType = AgendaShapeType.None)
        {
            if (shapeType == AgendaShapeType.TableOfContent3LinearLine)
            {
                _lineShape = shape;
                return true;
            }

            return base.AddShape(shape, shapeType, selectedShapeType);
        }

        public override void UpdateSizeAndPositions()
        {
            ShapePosition previousLinePosition = ShapePosition.Undefined;
            int linesCount = 0;

            PptShape leftestLineShape = null;
            PptShape rightestLineShape = null;

            // The first row supplies the start shape, and each later row overwrites the end shape,
            // so the end is always the last row's number shape. The shapes are only picked inside
            // the loop; their positions are read after every row is updated.
            foreach (AgendaLineUpdater agendaLine in AgendaLinesPerSectionIndex.Values)
            {
                if (linesCount == 0)
                {
                    leftestLineShape = GetLeftestShape(agendaLine);
                }
                else
                {
                    rightestLineShape = GetLeftestShape(agendaLine);
                }

                previousLinePosition = agendaLine.UpdateLine(previousLinePosition);
                linesCount++;
            }

            // With a single row there is no end shape, so the line keeps its current position.
            if (_lineShape != null && rightestLineShape != null && leftestLineShape != null)
            {
                // Example: a first number at left 100, top 200, 40×40 and a last number at left
                // 100, top 400, 40×40 have centres (120,220) and (120,420). The line becomes left
                // 120, top 220, width 0, height 200.
                _lineShape.Left = leftestLineShape.Left + leftestLineShape.Width / 2;
                _lineShape.Top = leftestLineShape.Top + leftestLineShape.Height / 2;

                _lineShape.Width = rightestLineShape.Left + rightestLineShape.Width / 2 - _lineShape.Left;
                _lineShape.Height = rightestLineShape.Top + rightestLineShape.Height / 2 - _lineShape.Top;
            }

            CenterAgenda();
        }

        private void CenterAgenda()
        {
            // The line belongs to no row, so after alignment its Top is reduced by the same
            // vertical delta that AlignAgenda returns.
            float alignVerticalDelta = AlignAgenda(_slideSize, _design.MarginLeft,
                                                  _design.MarginTop, _design.MarginBottom,
                                                  _design.AgendaAlignment);

            if (_lineShape != null)
            {
                _lineShape.Top -= alignVerticalDelta;
            }
        }

        /// <summary>
        /// Returns a row's number shape despite the name. On cover-page slides it prefers the
        /// cover-page number, then the active number, then the inactive number, and returns null
        /// when the row has none.
        /// </summary>
        private PptShape GetLeftestShape(AgendaLineUpdater lineUpdater)
        {
            if (SlideType == AgendaSlideType.CoverPage &&
                lineUpdater.Shapes.TryGetValue(AgendaShapeType.TableOfContent3LinearNumberCoverPage,
                out PptShape shape))
            {
                return shape;
            }

            if (lineUpdater.Shapes.TryGetValue(AgendaShapeType.TableOfContent3LinearNumberActiveSection,
                out shape))
            {
                return shape;
            }

            if (lineUpdater.Shapes.TryGetValue(AgendaShapeType.TableOfContent3LinearNumber,
                out shape))
            {
                return shape;
            }

            return null;
        }

        /// <summary>
        /// Only the ActiveSection number, title and slide index types mark a row active.
        /// </summary>
        private static bool IsActive(AgendaShapeType type)
        {
            return type == AgendaShapeType.TableOfContent3LinearNumberActiveSection ||
                type == AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection ||
                type == AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection;
        }

        /// <summary>
        /// Every shape type except the connecting line is section-related.
        /// </summary>
        protected override bool IsShapeTypeRelatedToSection(AgendaShapeType shapeType)
        {
            return shapeType != AgendaShapeType.TableOfContent3LinearLine;
        }

        protected override bool IsTitle(AgendaShapeType shapeType)
        {
            return shapeType == AgendaShapeType.TableOfContent3LinearTitle;
        }
    }
}
