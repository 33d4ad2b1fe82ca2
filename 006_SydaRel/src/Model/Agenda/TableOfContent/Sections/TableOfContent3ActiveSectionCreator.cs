/*
 * Active-section variant of the TableOfContent3 entry creator. It reports itself as the active
 * section and not the cover page, names the ActiveSection shape types, and takes each auto-shape
 * kind and the title margin from the active design of the matching part at the section's level.
 * The base Create does the layout and drawing with these values.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;
using PuOfficeComWrapper;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class TableOfContent3ActiveSectionCreator : TableOfContent3SectionCreatorBase
    {
        public TableOfContent3ActiveSectionCreator(IAgendaSlide puSection, AgendaTableOfContent3Design agendaTableOfContent3Design,
            AgendaSlideUpdater slideUpdaterDesign, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper)
            : base(puSection, agendaTableOfContent3Design, slideUpdaterDesign, agendaHelper, agendaShapeUpdater, slideHelper)
        {
        }

        public override bool IsCoverPage => false;
        public override bool IsActiveSection => true;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent3LinearNumberActiveSection;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection;

        /// <summary>
        /// Nothing is cached: each read calls GetActiveDesign again with the current SectionLevel.
        /// </summary>
        protected override MsoAutoShapeType NumberAutoShapeType => AgendaTableOfContent3Design.Number.GetActiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SectionTitleAutoShapeType => AgendaTableOfContent3Design.SectionTitle.GetActiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SlideIndexAutoShapeType => AgendaTableOfContent3Design.SlideIndex.GetActiveDesign(SectionLevel).AutoShapeType;

        /// <summary>
        /// The base layout adds this margin once to the title's left edge and subtracts it again
        /// from the title's width.
        /// </summary>
        protected override float SectionTitleHorizontalMargin => AgendaTableOfContent3Design.SectionTitle.GetActiveDesign(SectionLevel).HorizontalMargin;
    }
}
