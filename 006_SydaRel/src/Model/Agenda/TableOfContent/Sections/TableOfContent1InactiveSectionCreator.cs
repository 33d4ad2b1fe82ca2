/*
 * Supplies the inactive-section variant of the first table-of-contents style to its shared base
 * creator. It is neither a cover page nor the active section, and it tags its shapes with the
 * plain shape types that have no suffix. Shape kinds and the section title's horizontal margin
 * come from the inactive designs in AgendaSettings for the current SectionLevel.
 */
using Microsoft.Office.Core;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class TableOfContent1InactiveSectionCreator : TableOfContent1SectionCreatorBase
    {
        public TableOfContent1InactiveSectionCreator(IAgendaSlide puSection, AgendaSettings agendaSettings, AgendaSlideUpdater slideUpdaterDesign, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper) : base(puSection, agendaSettings, slideUpdaterDesign, agendaHelper, agendaShapeUpdater, slideHelper)
        {
        }

        /// <summary>
        /// Both flags are false; this is how the inactive variant is told apart from the cover page
        /// and the active section.
        /// </summary>
        public override bool IsCoverPage => false;
        public override bool IsActiveSection => false;
        /// <summary>
        /// Inactive entries use the plain shape types, and the other two variants add ActiveSection
        /// or CoverPage suffixes.
        /// </summary>
        public override AgendaShapeType BackShapeType => AgendaShapeType.TableOfContent1Back;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent1Number;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent1SectionTitle;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent1SlideIndex;

        /// <summary>
        /// The inactive design is looked up on every read, so each section level can use its own
        /// title indent.
        /// </summary>
        protected override float SectionTitleHorizontalMargin => AgendaSettings.AgendaDesigner.TableOfContent1.SectionTitle.GetInactiveDesign(SectionLevel).HorizontalMargin;

        /// <summary>
        /// Every auto shape type reads GetInactiveDesign, which keeps non-highlighted entries
        /// styled apart from the active one.
        /// </summary>
        protected override MsoAutoShapeType BackAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.Back.GetInactiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType NumberAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.Number.GetInactiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SectionTitleAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.SectionTitle.GetInactiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SlideIndexAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.SlideIndex.GetInactiveDesign(SectionLevel).AutoShapeType;
    }
}
