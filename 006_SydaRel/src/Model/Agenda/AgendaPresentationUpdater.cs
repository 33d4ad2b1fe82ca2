/*
 * Holds the slides of an agenda and updates them together. CreateNewSlide uses the subclass
 * factory and records each slide, and UpdateSizeAndPositions runs FitDesign before updating every
 * recorded slide in creation order.
 */
using System.Collections.Generic;

namespace SydaRel.Model.Agenda
{
    public abstract class AgendaPresentationUpdater
    {
        protected List<AgendaSlideUpdater> AgendaSlides { get; } = new List<AgendaSlideUpdater>();

        protected AgendaPresentationUpdater()
        {
        }

        public AgendaSlideUpdater CreateNewSlide(AgendaSlideType slideType)
        {
            var slide = CreateAgendaSlide(slideType);
            AgendaSlides.Add(slide);
            return slide;
        }

        protected abstract AgendaSlideUpdater CreateAgendaSlide(AgendaSlideType slideType);

        /// <summary>
        /// The result comes only from FitDesign. The slide updates run afterwards, whatever that
        /// result is.
        /// </summary>
        public virtual AgendaUpdateResult UpdateSizeAndPositions()
        {
            var result = FitDesign();

            foreach (var slide in AgendaSlides)
            {
                slide.UpdateSizeAndPositions();
            }

            return result;
        }

        /// <summary>
        /// The default does no fitting and always reports Success.
        /// </summary>
        protected virtual AgendaUpdateResult FitDesign()
        {
            return AgendaUpdateResult.Success;
        }
    }
}
