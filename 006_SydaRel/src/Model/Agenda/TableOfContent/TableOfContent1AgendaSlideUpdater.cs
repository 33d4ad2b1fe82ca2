/*
 * Builds and lays out the rows of one slide in the first table-of-contents style. CreateAgendaLine
 * turns each section into a TableOfContent1AgendaLineUpdater. UpdateSizeAndPositions then stacks
 * the rows by passing each row's returned bounds to the next, and finally aligns the whole agenda
 * using the design's margins and alignment.
 */
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Helpers;
using PuCommon.Model.Notifications;
using System.Windows;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent1AgendaSlideUpdater : TableOfContentAgendaSlideUpdaterBase
    {
        private readonly AgendaTableOfContent1Design _design;
        private readonly Size _slideSize;

        public TableOfContent1AgendaSlideUpdater(IAgendaHelper agendaHelper,
            AgendaSlideType slideType, AgendaTableOfContent1Design design,
            Size slideSize, INotificationManager notificationManager)
            : base(agendaHelper, slideType, notificationManager)
        {
            _design = design;
            _slideSize = slideSize;
        }

        protected override AgendaLineUpdater CreateAgendaLine(int sectionIndex, int sectionLevel, AgendaShapeType shapeType,
            AgendaShapeType selectedShapeType)
        {
            // A row is active when the shape type it was created from is one of the four
            // ActiveSection types. On a cover-page slide every row is flagged as cover page, which
            // outranks active in the row updater.
            return new TableOfContent1AgendaLineUpdater(sectionIndex, sectionLevel, IsActive(shapeType),
                SlideType == AgendaSlideType.CoverPage, selectedShapeType, _design);
        }

        public override void UpdateSizeAndPositions()
        {
            // The first row gets ShapePosition.Undefined as its previous position, and rows are
            // visited in the order AgendaLinesPerSectionIndex.Values yields them.
            ShapePosition previousLinePosition = ShapePosition.Undefined;

            foreach (AgendaLineUpdater agendaLine in AgendaLinesPerSectionIndex.Values)
            {
                previousLinePosition = agendaLine.UpdateLine(previousLinePosition);
            }

            // Alignment runs only after every row is placed, so it works on the finished agenda;
            // the value it returns is not used here.
            AlignAgenda(_slideSize, _design.MarginLeft,
                _design.MarginTop, _design.MarginBottom,
                _design.AgendaAlignment);
        }

        private static bool IsActive(AgendaShapeType type)
        {
            switch (type)
            {
                case AgendaShapeType.TableOfContent1BackActiveSection:
                case AgendaShapeType.TableOfContent1NumberActiveSection:
                case AgendaShapeType.TableOfContent1SectionTitleActiveSection:
                case AgendaShapeType.TableOfContent1SlideIndexActiveSection:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Every shape type of this style counts as section-related.
        /// </summary>
        protected override bool IsShapeTypeRelatedToSection(AgendaShapeType shapeType)
        {
            return true;
        }

        protected override bool IsTitle(AgendaShapeType shapeType)
        {
            return shapeType == AgendaShapeType.TableOfContent1Title;
        }
    }
}
