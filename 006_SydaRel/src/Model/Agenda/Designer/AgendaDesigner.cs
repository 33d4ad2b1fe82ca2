/*
 * Holds the persisted design settings for one agenda: a divider design, three table-of-content
 * designs and a breadcrumb design, plus a version number, all read and written as JSON. New
 * instances come from CreateAgendaDesigner, which builds every design except the breadcrumb from
 * the active presentation's slide size and two theme colors. The two GetDesign overloads route a
 * request to one of these designs, either by table-of-content type or by shape type. UpdateVersion
 * raises the stored version and turns on position and size management for the titles.
 */
using Newtonsoft.Json;
using SydaRel.Model.Agenda.Designer.Builders;
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.Model.Helpers;
using PuCommon.Model.Serialization;
using PuOfficeComWrapper.Office;
using System;
using System.Windows;

namespace SydaRel.Model.Agenda.Designer
{
    [PuSerializable]
    internal class AgendaDesigner
    {
        /// <summary>
        /// Stamped on designers built by CreateAgendaDesigner and written into Version by
        /// UpdateVersion.
        /// </summary>
        public const int CURRENT_VERSION = 3;

        /// <summary>
        /// Comes from the JSON constructor when loading, so it can differ from CURRENT_VERSION
        /// until UpdateVersion runs.
        /// </summary>
        [JsonProperty("Version")]
        public int Version { get;  set; }

        /// <summary>
        /// Used by Json.NET, which matches the parameters to the JSON property names. Of the
        /// designs, only breadcrumb gets a fallback when it is missing; the others are stored
        /// exactly as given.
        /// </summary>
        [JsonConstructor]
        public AgendaDesigner(int version,
                              AgendaDividerDesign divider1,
                              AgendaTableOfContent1Design tableOfContent1,
                              AgendaTableOfContent3Design tableOfContent3,
                              AgendaTableOfContent4Design tableOfContent4,
                              BreadcrumbDesign breadcrumb)
        {
            Version = version;
            Divider1 = divider1;
            TableOfContent1 = tableOfContent1;
            TableOfContent3 = tableOfContent3;
            TableOfContent4 = tableOfContent4;
            // JSON without a Breadcrumb property still yields a usable BreadcrumbDesign, so the
            // Breadcrumb branches of GetDesign and UpdateVersion get an object to work on.
            Breadcrumb = breadcrumb ?? new BreadcrumbDesign();
        }

        /// <summary>
        /// Each default builder gets the active presentation's slide width and height, read again
        /// for every builder, plus the theme's Dark1 and Accent1 colors. An active presentation
        /// must therefore exist when this runs.
        /// </summary>
        private AgendaDesigner(int version, IOfficeColorManager colorManager)
            : this(version,
                    AgendaDividerDesignBuilder.CreateDefault(new Size(ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth, ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight), colorManager.ThemeColorDark1, colorManager.ThemeColorAccent1),
                    AgendaTableOfContent1DesignBuilder.CreateDefault(new Size(ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth, ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight), colorManager.ThemeColorDark1, colorManager.ThemeColorAccent1),
                    AgendaTableOfContent3DesignBuilder.CreateDefault(new Size(ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth, ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight), colorManager.ThemeColorDark1, colorManager.ThemeColorAccent1),
                    AgendaTableOfContent4DesignBuilder.CreateDefault(new Size(ConstantsPpt.Instance.Application.ActivePresentation.SlideWidth, ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight), colorManager.ThemeColorDark1, colorManager.ThemeColorAccent1),
                    new BreadcrumbDesign())
        {
        }

        [JsonProperty("Divider1")]
        public AgendaDividerDesign Divider1 { get; init; }

        [JsonProperty("TableOfContent1")]
        public AgendaTableOfContent1Design TableOfContent1 { get; init; }

        [JsonProperty("TableOfContent3")]
        public AgendaTableOfContent3Design TableOfContent3 { get; init; }

        [JsonProperty("TableOfContent4")]
        public AgendaTableOfContent4Design TableOfContent4 { get; init; }

        [JsonProperty("Breadcrumb")]
        public BreadcrumbDesign Breadcrumb { get; init; }

        /// <summary>
        /// Always stamps CURRENT_VERSION, so a freshly built designer needs no UpdateVersion call.
        /// </summary>
        public static AgendaDesigner CreateAgendaDesigner(IOfficeColorManager colorManager)
        {
            return new AgendaDesigner(CURRENT_VERSION, colorManager);
        }

        /// <summary>
        /// Picks the design for a section slide. For a divider it also ties the chosen
        /// table-of-content design to Divider1. For example, (true, TableOfContent3Linear) stores
        /// TableOfContent3 as Divider1's cover page design and returns Divider1. Any other
        /// TableOfContentType throws.
        /// </summary>
        public AgendaSectionSlideDesign GetDesign(bool isDivider, TableOfContentType tableOfContentType)
        {
            AgendaSectionSlideDesign agendaSectionSlideDesign
                    = tableOfContentType switch
                    {
                        TableOfContentType.TableOfContent1 => TableOfContent1,
                        TableOfContentType.TableOfContent3Linear => TableOfContent3,
                        TableOfContentType.TableOfContent4Circle => TableOfContent4,
                        _ => throw new ArgumentOutOfRangeException(nameof(tableOfContentType), tableOfContentType, null),
                    };

            // Divider1 is a single shared instance, so each divider call replaces the cover page
            // design set by the previous call. Call this before Divider1 creates its presentation
            // updater.
            if (isDivider)
            {
                Divider1.SetCoverPageDesign(agendaSectionSlideDesign);
                return Divider1;
            }

            return agendaSectionSlideDesign;
        }

        /// <summary>
        /// Maps each shape type to the design that owns it. All Divider1, Divider2 and Divider3
        /// shape types resolve to the same Divider1 design. Unlisted values throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal AgendaDesign GetDesign(AgendaShapeType agendaShapeType)
        {
            return agendaShapeType switch
            {
                AgendaShapeType.Divider1Title
                or AgendaShapeType.Divider1Number
                or AgendaShapeType.Divider1Line
                or AgendaShapeType.Divider2Title
                or AgendaShapeType.Divider2Back
                or AgendaShapeType.Divider2Number
                or AgendaShapeType.Divider3Title
                or AgendaShapeType.Divider3Back
                or AgendaShapeType.Divider3Number
                or AgendaShapeType.Divider3Line => Divider1,

                AgendaShapeType.TableOfContent1Title
                or AgendaShapeType.TableOfContent1SectionTitle
                or AgendaShapeType.TableOfContent1SectionTitleActiveSection
                or AgendaShapeType.TableOfContent1SectionTitleCoverPage
                or AgendaShapeType.TableOfContent1Back
                or AgendaShapeType.TableOfContent1BackActiveSection
                or AgendaShapeType.TableOfContent1BackCoverPage
                or AgendaShapeType.TableOfContent1Number
                or AgendaShapeType.TableOfContent1NumberActiveSection
                or AgendaShapeType.TableOfContent1NumberCoverPage
                or AgendaShapeType.TableOfContent1SlideIndex
                or AgendaShapeType.TableOfContent1SlideIndexActiveSection
                or AgendaShapeType.TableOfContent1SlideIndexCoverPage => TableOfContent1,

                AgendaShapeType.TableOfContent3LinearTitle
                or AgendaShapeType.TableOfContent3LinearSectionTitle
                or AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection
                or AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage
                or AgendaShapeType.TableOfContent3LinearNumber
                or AgendaShapeType.TableOfContent3LinearNumberActiveSection
                or AgendaShapeType.TableOfContent3LinearNumberCoverPage
                or AgendaShapeType.TableOfContent3LinearSlideIndex
                or AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection
                or AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage
                or AgendaShapeType.TableOfContent3LinearLine => TableOfContent3,

                AgendaShapeType.TableOfContent4CircleTitle
                or AgendaShapeType.TableOfContent4CircleSectionTitle
                or AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection
                or AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage
                or AgendaShapeType.TableOfContent4CircleNumber
                or AgendaShapeType.TableOfContent4CircleNumberActiveSection
                or AgendaShapeType.TableOfContent4CircleNumberCoverPage
                or AgendaShapeType.TableOfContent4CircleSlideIndex
                or AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection
                or AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage
                or AgendaShapeType.TableOfContent4CircleArc => TableOfContent4,

                AgendaShapeType.BreadcrumbInactive
                or AgendaShapeType.BreadcrumbActive => Breadcrumb,

                _ => throw new ArgumentOutOfRangeException(nameof(agendaShapeType), agendaShapeType, null),
            };
        }

        /// <summary>
        /// Sets Version to CURRENT_VERSION without checking the current value. It then lets the
        /// breadcrumb and divider designs update themselves.
        /// </summary>
        public void UpdateVersion()
        {
            Version = CURRENT_VERSION;

            Breadcrumb.UpdateVersion();
            Divider1.UpdateVersion();

            // The three table-of-content titles are changed here directly rather than through an
            // UpdateVersion method of their own.
            TableOfContent1.Title.CanManagePosition = true;
            TableOfContent1.Title.CanManageSize = true;

            TableOfContent3.Title.CanManagePosition = true;
            TableOfContent3.Title.CanManageSize = true;

            TableOfContent4.Title.CanManagePosition = true;
            TableOfContent4.Title.CanManageSize = true;
        }
    }
}
