/*
 * Collects the shapes of one circle table-of-contents slide into per-section lines and lays them
 * out. One TableOfContent4ArcCreator is created per slide updater and given to every line as its
 * positioner. UpdateSizeAndPositions must therefore initialise it with the line count before any
 * line asks it for a position. Arc shapes are accepted but never added to a line, and each line's
 * active state comes from the shape type that creates it.
 */
using System;
using SydaRel.Model.Agenda.Designer;
using System.Windows;
using SydaRel.Model.Agenda.TableOfContent.Sections;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent4AgendaSlideUpdater : TableOfContentAgendaSlideUpdaterBase
    {
        private readonly TableOfContent4ArcCreator _arc;
        private readonly AgendaTableOfContent4Design _design;
        private readonly Size _slideSize;


        public TableOfContent4AgendaSlideUpdater(AgendaSlideType slideType,
            AgendaTableOfContent4Design design,
            Size slideSize,
            IAgendaHelper agendaHelper,
            IAgendaShapeUpdater agendaShapeUpdater,
            INotificationManager notificationManager) : base(
            agendaHelper, slideType, notificationManager)
        {
            _design = design;
            _slideSize = slideSize;
            _arc = new TableOfContent4ArcCreator(agendaShapeUpdater);
        }

        protected override AgendaLineUpdater CreateAgendaLine(int sectionIndex, int sectionLevel, AgendaShapeType shapeType, AgendaShapeType selectedShapeType)
        {
            // Cover-page state comes from this slide's type, and the active state comes from the
            // shape type passed in.
            return new TableOfContent4AgendaLineUpdater(sectionIndex, sectionLevel, IsActive(shapeType),
                SlideType == AgendaSlideType.CoverPage, selectedShapeType, _design, _arc, _slideSize);
        }

        public override bool AddShape(PptShape shape, AgendaShapeType shapeType, AgendaShapeType selectedShapeType = AgendaShapeType.None)
        {
            // Arc shapes report success without being stored in any line.
            if (shapeType == AgendaShapeType.TableOfContent4CircleArc)
            {
                return true;
            }

            return base.AddShape(shape, shapeType, selectedShapeType);
        }

        public override void UpdateSizeAndPositions()
        {
            var previousLinePosition = ShapePosition.Undefined;
            // Initialisation comes first: the arc receives the line count, slide height and
            // margins before any line asks it for a position.
            _arc.Initialize(AgendaLinesPerSectionIndex.Count, (float)_slideSize.Height,
                _design.MarginTop, _design.MarginBottom, _design.MarginLeft);
            // Lines are visited in the dictionary's order, and each one receives the position
            // returned by the line before it.
            foreach (var agendaLine in AgendaLinesPerSectionIndex.Values)
            {
                previousLinePosition = agendaLine.UpdateLine(previousLinePosition);
            }
        }

        private static bool IsActive(AgendaShapeType type)
        {
            return type == AgendaShapeType.TableOfContent4CircleNumberActiveSection ||
                   type == AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection ||
                   type == AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection;
        }

        protected override bool IsShapeTypeRelatedToSection(AgendaShapeType shapeType)
        {
            // Every shape except the arc needs the section-number tag when it passes through the
            // base AddShape.
            return shapeType != AgendaShapeType.TableOfContent4CircleArc;
        }

        protected override bool IsTitle(AgendaShapeType shapeType)
        {
            return shapeType == AgendaShapeType.TableOfContent4CircleTitle;
        }
    }
}
