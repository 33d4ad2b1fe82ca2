/*
 * Supplies a TableOfContent3AgendaSlideUpdater for each requested slide type and fits the third
 * design's heights to the slide through VerticalTableOfContentDesignFit.
 */
using System.Windows;
using SydaRel.Model.Agenda.Designer;
using PuCommon.Model.Notifications;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent3PresentationUpdater : AgendaPresentationUpdater
    {
        private readonly IAgendaHelper _agendaHelper;
        private readonly AgendaTableOfContent3Design _design;
        private readonly INotificationManager _notificationManager;
        private readonly Size _slideSize;

        public TableOfContent3PresentationUpdater(IAgendaHelper agendaHelper,
            AgendaTableOfContent3Design design,
            Size slideSize,
            INotificationManager notificationManager)
        {
            _agendaHelper = agendaHelper;
            _design = design;
            _slideSize = slideSize;
            _notificationManager = notificationManager;
        }

        protected override AgendaSlideUpdater CreateAgendaSlide(AgendaSlideType slideType)
        {
            return new TableOfContent3AgendaSlideUpdater(_agendaHelper, slideType, _design, _slideSize, _notificationManager);
        }

        protected override AgendaUpdateResult FitDesign()
        {
            // There is nothing to fit when there are no agenda slides or the first one has no
            // lines, and that case counts as success.
            if (AgendaSlides.Count == 0 || AgendaSlides[0].AgendaLinesCount == 0)
            {
                return AgendaUpdateResult.Success;
            }

            // Only the first agenda slide is measured. Its line counts per section level drive the
            // height fit, while the vertical margin is initialised from all slides first.
            var linesToMeasureHeight = AgendaSlides[0].GetLinesCountPerSectionLevel();
            VerticalTableOfContentDesignFit.InitializeVerticalMargin(_design, AgendaSlides, 5);
            var result = VerticalTableOfContentDesignFit.FitDesignHeight(
                _design, _design.Number, _design.SectionTitle, _design.SlideIndex,
                linesToMeasureHeight, _slideSize, _agendaHelper.TextHelper);
            return result;
        }
    }
}
