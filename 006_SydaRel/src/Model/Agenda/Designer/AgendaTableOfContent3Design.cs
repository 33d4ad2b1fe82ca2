/*
 * Holds the design of one table-of-content agenda layout. It combines a title shape, a line shape
 * and three per-level multi-shape designs for section titles, numbers and slide indexes, plus the
 * margins from AgendaTableOfContentDesignBase. GetAgendaShapeDesign resolves a shape type and
 * section level to the design that formats that shape. CreateAgendaPresentation hands a copy of
 * this design, with the active presentation's slide size, to TableOfContent3PresentationUpdater.
 * The design is read back from JSON through the JsonConstructor, so each persisted property has a
 * matching constructor parameter.
 */
using System;
using System.Windows;
using Newtonsoft.Json;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;

namespace SydaRel.Model.Agenda.Designer
{
    [PuSerializable]
    internal class AgendaTableOfContent3Design : AgendaTableOfContentDesignBase
    {
        public const float DEFAULT_VERTICAL_MARGIN = 5f;

        /// <summary>
        /// Used on deserialization. Every property, margins included, arrives as an argument, so
        /// nothing here is derived from the slide size.
        /// </summary>
        [JsonConstructor]
        public AgendaTableOfContent3Design(AgendaShapeDesign title, AgendaMultiShapeDesign sectionTitle, AgendaMultiShapeDesign number, AgendaMultiShapeDesign slideIndex, AgendaShapeDesign line, float marginLeft, float marginRight, float marginTop, float marginBottom)
        {
            this.Title = title;
            this.SectionTitle = sectionTitle;
            this.Number = number;
            this.SlideIndex = slideIndex;
            this.Line = line;
            this.MarginLeft = marginLeft;
            this.MarginRight = marginRight;
            this.MarginTop = marginTop;
            this.MarginBottom = marginBottom;
        }

        /// <summary>
        /// Derives margins from the slide size: 8% of the width on each side, 16% of the height on
        /// top and 4% at the bottom. For a 960 by 540 slide this gives left and right 76.8, top
        /// 86.4 and bottom 21.6.
        /// </summary>
        public AgendaTableOfContent3Design(Size slideSize, AgendaShapeDesign title, AgendaMultiShapeDesign sectionTitle, AgendaMultiShapeDesign number, AgendaMultiShapeDesign slideIndex, AgendaShapeDesign line)
            : this(title, sectionTitle, number, slideIndex, line, (float)slideSize.Width * 8f / 100f, (float)slideSize.Width * 8f / 100f, (float)slideSize.Height * 16f / 100f, (float)slideSize.Height * 4f / 100f)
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

        [JsonProperty("Line")]
        public AgendaShapeDesign Line { get; init; }

        /// <summary>
        /// The copy is cast to this concrete type, so a copy of any other design type throws
        /// InvalidCastException. The slide size is read from the active PowerPoint presentation at
        /// call time, not from a field of this design.
        /// </summary>
        protected override AgendaPresentationUpdater CreateAgendaPresentation(IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater,
            AgendaSectionSlideDesign shapeDesignCopy, int sectionsCount, INotificationManager notificationManager)
        {
            return new TableOfContent3PresentationUpdater(agendaHelper, (AgendaTableOfContent3Design)shapeDesignCopy, new Size(ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth, ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight), notificationManager);
        }

        /// <summary>
        /// Title and Line have one design used at every section level. The three multi-shape
        /// designs pick an inactive, active-section or cover-page variant for the given level.
        /// Shape types that are not listed throw ArgumentOutOfRangeException, so types belonging to
        /// other agenda layouts are rejected.
        /// </summary>
        public override AgendaShapeDesign GetAgendaShapeDesign(AgendaShapeType agendaShapeType, int sectionLevel)
        {
            return agendaShapeType switch
            {
                AgendaShapeType.TableOfContent3LinearTitle => this.Title,
                AgendaShapeType.TableOfContent3LinearSectionTitle => this.SectionTitle.GetInactiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection => this.SectionTitle.GetActiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage => this.SectionTitle.GetCoverPageDesign(sectionLevel),
                AgendaShapeType.TableOfContent3LinearNumber => this.Number.GetInactiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent3LinearNumberActiveSection => this.Number.GetActiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent3LinearNumberCoverPage => this.Number.GetCoverPageDesign(sectionLevel),
                AgendaShapeType.TableOfContent3LinearSlideIndex => this.SlideIndex.GetInactiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection => this.SlideIndex.GetActiveDesign(sectionLevel),
                AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage => this.SlideIndex.GetCoverPageDesign(sectionLevel),
                AgendaShapeType.TableOfContent3LinearLine => this.Line,
                _ => throw new ArgumentOutOfRangeException(nameof(agendaShapeType))
            };
        }
    }
}
