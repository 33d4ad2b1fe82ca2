/*
 * Drives the first table-of-contents style across a presentation. It creates one
 * TableOfContent1AgendaSlideUpdater per agenda slide, all sharing one design, helper, slide size
 * and notification manager. FitDesign then adjusts that shared design so the lines fit the slide
 * height.
 */
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Helpers;
using PuCommon.Model.Notifications;
using System.Collections.Generic;
using System.Windows;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent1PresentationUpdater : AgendaPresentationUpdater
    {
        private readonly IAgendaHelper _agendaHelper;
        private readonly AgendaTableOfContent1Design _design;
        private readonly INotificationManager _notificationManager;
        private readonly Size _slideSize;

        public TableOfContent1PresentationUpdater(IAgendaHelper agendaHelper,
            AgendaTableOfContent1Design design, Size slideSize,
            INotificationManager notificationManager)
        {
            _agendaHelper = agendaHelper;
            _design = design;
            _slideSize = slideSize;
            _notificationManager = notificationManager;
        }

        protected override AgendaSlideUpdater CreateAgendaSlide(AgendaSlideType slideType)
        {
            return new TableOfContent1AgendaSlideUpdater(_agendaHelper, slideType,
                                                         _design, _slideSize, _notificationManager);
        }

        protected override AgendaUpdateResult FitDesign()
        {
            // With no slides, or no lines on the first slide, there is nothing to fit and success
            // is reported.
            if (AgendaSlides.Count == 0 || AgendaSlides[0].AgendaLinesCount == 0)
            {
                return AgendaUpdateResult.Success;
            }

            // Only the first slide's line counts per section level are used for the fit.
            Dictionary<int, int> linesCountPerSectionLevel = AgendaSlides[0].GetLinesCountPerSectionLevel();

            // Vertical margins are initialised before the height fit, which then works on the
            // number, section title and slide index parts of the design.
            VerticalTableOfContentDesignFit.InitializeVerticalMargin(_design, AgendaSlides, 5);

            return VerticalTableOfContentDesignFit.FitDesignHeight(_design, _design.Number, _design.SectionTitle,
                _design.SlideIndex, linesCountPerSectionLevel, _slideSize, _agendaHelper.TextHelper);
        }
    }
}
