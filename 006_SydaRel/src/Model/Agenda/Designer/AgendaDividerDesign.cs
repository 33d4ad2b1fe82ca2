/*
 * Describes the divider slide design: a title and a number shape design, both persisted as JSON.
 * It can also hold a cover page design set at runtime. When asked for a presentation updater, it
 * builds a DividerPresentationUpdater. That updater wraps the updater of the cover page design, if
 * one was set.
 */
using Newtonsoft.Json;
using SydaRel.Model.Agenda.Dividers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;
using System;

namespace SydaRel.Model.Agenda.Designer
{
    [PuSerializable]
    internal class AgendaDividerDesign : AgendaSectionSlideDesign
    {
        /// <summary>
        /// Private and without a JsonProperty attribute, so Json.NET leaves it out and it starts as
        /// null after loading. It is filled only by SetCoverPageDesign.
        /// </summary>
        private AgendaSectionSlideDesign? _coverPageDesign;

        [JsonConstructor]
        public AgendaDividerDesign(AgendaShapeDesign title, AgendaShapeDesign number)
        {
            Title = title;
            Number = number;
        }

        [JsonProperty("Title")]
        public AgendaShapeDesign Title { get; init; }

        [JsonProperty("Number")]
        public AgendaShapeDesign Number { get; init; }

        /// <summary>
        /// sectionLevel is ignored, because a divider has one title and one number. Divider1Line
        /// and every other type throw.
        /// </summary>
        public override AgendaShapeDesign GetAgendaShapeDesign(AgendaShapeType agendaShapeType, int sectionLevel)
        {
            return agendaShapeType switch
            {
                AgendaShapeType.Divider1Title => Title,
                AgendaShapeType.Divider1Number => Number,
                _ => throw new ArgumentOutOfRangeException(nameof(agendaShapeType)),
            };
        }

        /// <summary>
        /// Ignores shapeDesignCopy. The wrapped updater comes from the cover page design's public
        /// overload, which takes its own deep clone. Without a prior SetCoverPageDesign call, null
        /// is passed on.
        /// </summary>
        protected override AgendaPresentationUpdater CreateAgendaPresentation(IAgendaHelper agendaHelper,
                                                                              IAgendaShapeUpdater agendaShapeUpdater,
                                                                              AgendaSectionSlideDesign shapeDesignCopy,
                                                                              int sectionsCount,
                                                                              INotificationManager notificationManager)
        {
            return new DividerPresentationUpdater(_coverPageDesign?.CreateAgendaPresentation(agendaHelper, agendaShapeUpdater, notificationManager, sectionsCount));
        }

        public void SetCoverPageDesign(AgendaSectionSlideDesign coverPageDesign)
        {
            _coverPageDesign = coverPageDesign;
        }

        /// <summary>
        /// Turns on position and size management for both shapes; AgendaDesigner.UpdateVersion
        /// calls it.
        /// </summary>
        public void UpdateVersion()
        {
            Title.CanManagePosition = true;
            Title.CanManageSize = true;
            Number.CanManagePosition = true;
            Number.CanManageSize = true;
        }
    }
}
