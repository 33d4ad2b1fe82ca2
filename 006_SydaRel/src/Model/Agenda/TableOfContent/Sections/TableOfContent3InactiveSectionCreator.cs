/*
 * Creator for TableOfContent3 entries that are neither active nor on the cover page. Both flags
 * are false, it uses the TableOfContent3Linear shape types without a suffix, and its auto-shape
 * kinds and title margin come from GetInactiveDesign for the section's level.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;
using PuOfficeComWrapper;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class TableOfContent3InactiveSectionCreator : TableOfContent3SectionCreatorBase
    {
        public TableOfContent3InactiveSectionCreator(IAgendaSlide puSection, AgendaTableOfContent3Design agendaTableOfContent3Design,
            AgendaSlideUpdater slideUpdaterDesign, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper)
            : base(puSection, agendaTableOfContent3Design, slideUpdaterDesign, agendaHelper, agendaShapeUpdater, slideHelper)
        {
        }

        public override bool IsCoverPage => false;
        public override bool IsActiveSection => false;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent3LinearNumber;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent3LinearSectionTitle;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent3LinearSlideIndex;

        /// <summary>
        /// This follows the same pattern as the active and cover-page variants. Only the design
        /// accessor and the shape types differ, so for a given margin the base Create produces the
        /// same row geometry.
        /// </summary>
        protected override MsoAutoShapeType NumberAutoShapeType => AgendaTableOfContent3Design.Number.GetInactiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SectionTitleAutoShapeType => AgendaTableOfContent3Design.SectionTitle.GetInactiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SlideIndexAutoShapeType => AgendaTableOfContent3Design.SlideIndex.GetInactiveDesign(SectionLevel).AutoShapeType;

        protected override float SectionTitleHorizontalMargin => AgendaTableOfContent3Design.SectionTitle.GetInactiveDesign(SectionLevel).HorizontalMargin;
    }
}
