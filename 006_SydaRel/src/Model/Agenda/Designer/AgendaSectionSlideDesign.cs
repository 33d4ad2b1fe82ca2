/*
 * Base for section slide designs that can produce a presentation updater. The public overload
 * deep-clones the design, using Force.DeepCloner, then hands the clone to the subclass-specific
 * protected overload.
 */
using Force.DeepCloner;
using PuCommon.Model.Notifications;

namespace SydaRel.Model.Agenda.Designer
{
    internal abstract class AgendaSectionSlideDesign : AgendaDesign
    {
        /// <summary>
        /// Subclasses receive a deep clone of the design. AgendaDividerDesign ignores it and builds
        /// from its cover page design.
        /// </summary>
        protected abstract AgendaPresentationUpdater CreateAgendaPresentation(IAgendaHelper agendaHelper,
                                                                              IAgendaShapeUpdater agendaShapeUpdater,
                                                                              AgendaSectionSlideDesign shapeDesignCopy,
                                                                              int sectionsCount,
                                                                              INotificationManager notificationManager);

        public AgendaPresentationUpdater CreateAgendaPresentation(IAgendaHelper agendaHelper,
                                                                  IAgendaShapeUpdater agendaShapeUpdater,
                                                                  INotificationManager notificationManager,
                                                                  int sectionsCount = 0)
        {
            // The clone lets the updater work on a snapshot that later edits to this design do not
            // touch. It copies fields and the objects they reference, so it includes private state
            // such as a divider's cover page design.
            var shapeDesignCopy = this.DeepClone();

            return CreateAgendaPresentation(agendaHelper, agendaShapeUpdater, shapeDesignCopy, sectionsCount, notificationManager);
        }
    }
}
