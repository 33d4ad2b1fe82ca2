/*
 * Supplies the active-section settings for a TableOfContent4 entry: IsActiveSection is true and
 * IsCoverPage is false, the shape types are the TableOfContent4Circle ActiveSection variants, and
 * the auto-shape kinds and title margin come from GetActiveDesign on the Number, SectionTitle and
 * SlideIndex design parts at the section's level.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class TableOfContent4ActiveSectionCreator : TableOfContent4SectionCreatorBase
    {
        public TableOfContent4ActiveSectionCreator(IAgendaSlide puSection, AgendaTableOfContent4Design agendaTableOfContent4Design, AgendaSlideUpdater slideUpdaterDesignUpdater, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper)
            : base(puSection, agendaTableOfContent4Design, slideUpdaterDesignUpdater, agendaHelper, agendaShapeUpdater, slideHelper)
        {
        }

        public override bool IsCoverPage => false;
        public override bool IsActiveSection => true;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent4CircleNumberActiveSection;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection;

        /// <summary>
        /// Each read looks up the active design again for the current SectionLevel; nothing is
        /// cached.
        /// </summary>
        protected override MsoAutoShapeType NumberAutoShapeType => AgendaTableOfContent4Design.Number.GetActiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SectionTitleAutoShapeType => AgendaTableOfContent4Design.SectionTitle.GetActiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SlideIndexAutoShapeType => AgendaTableOfContent4Design.SlideIndex.GetActiveDesign(SectionLevel).AutoShapeType;

        /// <summary>
        /// Only the SectionTitle part contributes a horizontal margin; Number and SlideIndex
        /// contribute only their auto-shape kinds.
        /// </summary>
        protected override float SectionTitleHorizontalMargin => AgendaTableOfContent4Design.SectionTitle.GetActiveDesign(SectionLevel).HorizontalMargin;
    }
}
