/*
 * Holds the design of a circular table-of-content agenda layout. It combines a title shape, an arc
 * shape and three per-level multi-shape designs for section titles, numbers and slide indexes,
 * plus the margins from AgendaTableOfContentDesignBase. GetAgendaShapeDesign maps a shape type and
 * section level to the design that formats that shape. CreateAgendaPresentation passes a copy of
 * this design, the active slide size and the helpers to TableOfContent4PresentationUpdater. JSON
 * deserialization goes through the JsonConstructor, which takes every persisted property.
 */
using System;
using System.Windows;
using Newtonsoft.Json;
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;

namespace SydaRel.Model.Agenda.Designer
{
    [PuSerializable]
    internal class AgendaTableOfContent4Design : AgendaTableOfContentDesignBase
    {
        public const float DEFAULT_VERTICAL_MARGIN = 5f;

        /// <summary>
        /// Deserialization path: all properties, including the four margins, come from the stored
        /// data, so none are recomputed from the slide.
        /// </summary>
        [JsonConstructor]
        public AgendaTableOfContent4Design(AgendaShapeDesign title, AgendaMultiShapeDesign sectionTitle, AgendaMultiShapeDesign number, AgendaMultiShapeDesign slideIndex, AgendaShapeDesign arc, float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            this.Title = title;
            this.SectionTitle = sectionTitle;
            this.Number = number;
            this.SlideIndex = slideIndex;
            this.Arc = arc;
            this.MarginLeft = marginLeft;
            this.MarginRight = marginRight;
            this.MarginTop = marginTop;
            this.MarginBottom = marginBottom;
        }
        /// <summary>
        /// Margins are fractions of the slide: 8% of the width left and right, 16% of the height on
        /// top, 4% at the bottom. The integer 100 is promoted to float, so a 960 by 540 slide gives
        /// 76.8, 76.8, 86.4 and 21.6.
        /// </summary>
        public AgendaTableOfContent4Design(Size slideSize, AgendaShapeDesign title, AgendaMultiShapeDesign sectionTitle, AgendaMultiShapeDesign number, AgendaMultiShapeDesign slideIndex, AgendaShapeDesign arc)
            : this(title, sectionTitle, number, slideIndex, arc,
                  (float)slideSize.Width * 8f / 100,
                  (float)slideSize.Width * 8f / 100,
                  (float)slideSize.Height * 16f / 100,
                  (float)slideSize.Height * 4f / 100)
        {
        }

        [JsonProperty("Title")]
        public AgendaShapeDesign Title { get; init; }

        [JsonProperty("SectionTitle")]
        public AgendaMultiShapeDesign SectionTitle { get; init; }

        [JsonProperty("Number")]
        public AgendaMultiShapeDesign Number { get; init; }

        [JsonProperty("SlideIndex")]
        public AgendaMultiShapeDesign SlideIndex { get; init; }

        [JsonProperty("Arc")]
        public AgendaShapeDesign Arc { get; init; }

        /// <summary>
        /// Casting the copy requires it to be an AgendaTableOfContent4Design; otherwise
        /// InvalidCastException is thrown. This updater also receives the shape updater, and the
        /// slide size comes from the active presentation when the call is made.
        /// </summary>
        protected override AgendaPresentationUpdater CreateAgendaPresentation(IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater,
            AgendaSectionSlideDesign shapeDesignCopy, int sectionsCount, INotificationManager notificationManager)
        {
            return new TableOfContent4PresentationUpdater((AgendaTableOfContent4Design)shapeDesignCopy, new Size(ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth, ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight),
                agendaHelper, agendaShapeUpdater, notificationManager);
        }

        /// <summary>
        /// Title and Arc are single designs shared by all section levels. Section titles, numbers
        /// and slide indexes choose inactive, active-section or cover-page variants per level. Any
        /// unlisted shape type throws ArgumentOutOfRangeException.
        /// </summary>
        public override AgendaShapeDesign GetAgendaShapeDesign(AgendaShapeType agendaShapeType, int sectionLevel)
        {
            return agendaShapeType switch
            {
                AgendaShapeType.TableOfContent4CircleTitle => this.Title,
                AgendaShapeType.TableOfContent4CircleSectionTitle => this.SectionTitle.GetInactiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection => this.SectionTitle.GetActiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage => this.SectionTitle.GetCoverPageDesign(sectionLevel),
                AgendaShapeType.TableOfContent4CircleNumber => this.Number.GetInactiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent4CircleNumberActiveSection => this.Number.GetActiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent4CircleNumberCoverPage => this.Number.GetCoverPageDesign(sectionLevel),
                AgendaShapeType.TableOfContent4CircleSlideIndex => this.SlideIndex.GetInactiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection => this.SlideIndex.GetActiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage => this.SlideIndex.GetCoverPageDesign(sectionLevel),
                AgendaShapeType.TableOfContent4CircleArc => this.Arc,
                _ => throw new ArgumentOutOfRangeException(nameof(agendaShapeType))
            };
        }
    }
}
