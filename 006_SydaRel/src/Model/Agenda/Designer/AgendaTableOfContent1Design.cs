/*
 * Describes one table-of-contents agenda layout as JSON-serializable data. It holds a single
 * design for Title and multi-state designs for SectionTitle, Back, Number and SlideIndex, plus
 * four margins. GetAgendaShapeDesign resolves an AgendaShapeType to one concrete
 * AgendaShapeDesign, choosing the inactive, active-section or cover-page variant for a section
 * level. CreateAgendaPresentation passes a copy of this design on to a
 * TableOfContent1PresentationUpdater.
 */
using System;
using System.Windows;
using Newtonsoft.Json;
using SydaRel.Model.Agenda.TableOfContent;
using PuCommon.Model.Notifications;
using PuCommon.Model.Serialization;

namespace SydaRel.Model.Agenda.Designer
{
    [PuSerializable]
    internal class AgendaTableOfContent1Design : AgendaTableOfContentDesignBase
    {
        public const float MINIMUM_VERTICAL_MARGIN = 2;
        public const float MINIMUM_FONT_SIZE = 1;
        public const float DEFAULT_VERTICAL_MARGIN = 5f;

        /// <summary>
        /// Newtonsoft.Json calls this constructor when reading, matching parameters to keys by
        /// name. The init-only properties can be set only here or in an object initializer.
        /// </summary>
        [JsonConstructor]
        public AgendaTableOfContent1Design(AgendaShapeDesign title,
            AgendaMultiShapeDesign sectionTitle,
            AgendaMultiShapeDesign back, AgendaMultiShapeDesign number, AgendaMultiShapeDesign slideIndex,
            float marginLeft, float marginRight, float marginTop, float marginBottom) 
        {
            Title = title;
            SectionTitle = sectionTitle;
            Back = back;
            Number = number;
            SlideIndex = slideIndex;
            MarginLeft = marginLeft;
            MarginRight = marginRight;
            MarginTop = marginTop;
            MarginBottom = marginBottom;
        }

        /// <summary>
        /// Derives margins from the slide size: left and right are 8% of the width, top is 16% of
        /// the height and bottom is 4%. For a 960 by 540 slide this gives 76.8, 76.8, 86.4 and
        /// 21.6.
        /// </summary>
        public AgendaTableOfContent1Design(Size slideSize, AgendaShapeDesign title, AgendaMultiShapeDesign sectionTitle,
            AgendaMultiShapeDesign back, AgendaMultiShapeDesign number, AgendaMultiShapeDesign slideIndex)
            : this(title, sectionTitle, back, number, slideIndex,
                (float)slideSize.Width * 8f / 100f, (float)slideSize.Width * 8f / 100f, (float)slideSize.Height * 16f / 100f, (float)slideSize.Height * 4f / 100f)
        {
        }

        [JsonProperty(nameof(Title))]
        public AgendaShapeDesign Title { get; init; }
        [JsonProperty(nameof(SectionTitle))]
        public AgendaMultiShapeDesign SectionTitle { get; init; }
        [JsonProperty(nameof(Back))]
        public AgendaMultiShapeDesign Back { get; init; }
        [JsonProperty(nameof(Number))]
        public AgendaMultiShapeDesign Number { get; init; }
        [JsonProperty(nameof(SlideIndex))]
        public AgendaMultiShapeDesign SlideIndex { get; init; }

        /// <summary>
        /// Title ignores sectionLevel. Every other case delegates to the multi-shape design, which
        /// picks the variant for that level. Any shape type not listed here throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public override AgendaShapeDesign GetAgendaShapeDesign(AgendaShapeType agendaShapeType, int sectionLevel)
        {
            switch (agendaShapeType)
            {
                case AgendaShapeType.TableOfContent1Title:
                    return Title;
                case AgendaShapeType.TableOfContent1SectionTitle:
                    return SectionTitle.GetInactiveDesign(sectionLevel);
                case AgendaShapeType.TableOfContent1SectionTitleActiveSection:
                    return SectionTitle.GetActiveDesign(sectionLevel);
                case AgendaShapeType.TableOfContent1SectionTitleCoverPage:
                    return SectionTitle.GetCoverPageDesign(sectionLevel);
                case AgendaShapeType.TableOfContent1Back:
                    return Back.GetInactiveDesign(sectionLevel);
                case AgendaShapeType.TableOfContent1BackActiveSection:
                    return Back.GetActiveDesign(sectionLevel);
                case AgendaShapeType.TableOfContent1BackCoverPage:
                    return Back.GetCoverPageDesign(sectionLevel);
                case AgendaShapeType.TableOfContent1Number:
                    return Number.GetInactiveDesign(sectionLevel);
                case AgendaShapeType.TableOfContent1NumberActiveSection:
                    return Number.GetActiveDesign(sectionLevel);
                case AgendaShapeType.TableOfContent1NumberCoverPage:
                    return Number.GetCoverPageDesign(sectionLevel);
                case AgendaShapeType.TableOfContent1SlideIndex:
                    return SlideIndex.GetInactiveDesign(sectionLevel);
                case AgendaShapeType.TableOfContent1SlideIndexActiveSection:
                    return SlideIndex.GetActiveDesign(sectionLevel);
                case AgendaShapeType.TableOfContent1SlideIndexCoverPage:
                    return SlideIndex.GetCoverPageDesign(sectionLevel);
                default:
                    throw new ArgumentOutOfRangeException(nameof(agendaShapeType));
            }
        }

        protected override AgendaPresentationUpdater CreateAgendaPresentation(IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, AgendaSectionSlideDesign shapeDesignCopy, int sectionsCount, INotificationManager notificationManager)
        {
            // shapeDesignCopy is cast to AgendaTableOfContent1Design, so passing any other design
            // type throws InvalidCastException. The slide size comes from the shared ConstantsPpt
            // instance.
            return new TableOfContent1PresentationUpdater(agendaHelper, (AgendaTableOfContent1Design) shapeDesignCopy, SydaRel.Model.Helpers.ConstantsPpt.Instance.SlideSize, notificationManager);
        }
    }
}
