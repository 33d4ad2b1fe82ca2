/*
 * Supplies a TableOfContent4AgendaSlideUpdater for each requested slide type and fits the circle
 * design's heights to the slide through VerticalTableOfContentDesignFit. The shape updater is kept
 * only to pass to each slide updater, which builds its arc creator from it.
 */
using System.Windows;
using SydaRel.Model.Agenda.Designer;
using PuCommon.Model.Notifications;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent4PresentationUpdater : AgendaPresentationUpdater
    {
        private readonly IAgendaHelper _agendaHelper;
        private readonly IAgendaShapeUpdater _agendaShapeUpdater;
        private readonly AgendaTableOfContent4Design _design;
        private readonly INotificationManager _notificationManager;
        private readonly Size _slideSize;

        public TableOfContent4PresentationUpdater(
            AgendaTableOfContent4Design design,
            Size slideSize,
            IAgendaHelper agendaHelper,
            IAgendaShapeUpdater agendaShapeUpdater,
            INotificationManager notificationManager)
        {
            _design = design;
            _slideSize = slideSize;
            _agendaHelper = agendaHelper;
            _agendaShapeUpdater = agendaShapeUpdater;
            _notificationManager = notificationManager;
        }

        protected override AgendaSlideUpdater CreateAgendaSlide(AgendaSlideType slideType)
        {
            return new TableOfContent4AgendaSlideUpdater(slideType, _design,
                _slideSize, _agendaHelper, _agendaShapeUpdater, _notificationManager);
        }

        protected override AgendaUpdateResult FitDesign()
        {
            // With no agenda slides there is nothing to fit, and the result is reported as
            // success.
            if (AgendaSlides.Count == 0)
            {
                return AgendaUpdateResult.Success;
            }

            var linesToMeasureHeight = AgendaSlides[0].GetLinesCountPerSectionLevel();
            // Unlike the linear design, emptiness is judged on the first slide's per-level line
            // counts, not on its line count.
            if (linesToMeasureHeight.Count == 0)
            {
                return AgendaUpdateResult.Success;
            }

            // The vertical margin is initialised from all slides, while the height fit measures
            // only the first slide's lines.
            VerticalTableOfContentDesignFit.InitializeVerticalMargin(_design, AgendaSlides, 5);
            var result = VerticalTableOfContentDesignFit.FitDesignHeight(
                _design, _design.Number, _design.SectionTitle, _design.SlideIndex,
                linesToMeasureHeight, _slideSize, _agendaHelper.TextHelper);
            return result;
        }
    }
}
