/*
 * Supplies the cover-page settings for a TableOfContent4 entry: IsCoverPage is true and
 * IsActiveSection is false, the shape types are the TableOfContent4Circle CoverPage variants, and
 * the auto-shape kinds and title margin come from GetCoverPageDesign on each design part at the
 * section's level.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class TableOfContent4CoverPageCreator : TableOfContent4SectionCreatorBase
    {
        public TableOfContent4CoverPageCreator(IAgendaSlide puSection, AgendaTableOfContent4Design agendaTableOfContent4Design, AgendaSlideUpdater slideUpdaterDesignUpdater, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper)
            : base(puSection, agendaTableOfContent4Design, slideUpdaterDesignUpdater, agendaHelper, agendaShapeUpdater, slideHelper)
        {
        }

        public override bool IsCoverPage => true;
        public override bool IsActiveSection => false;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent4CircleNumberCoverPage;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage;

        /// <summary>
        /// Each property re-reads the cover-page design for the current SectionLevel, so different
        /// levels can yield different auto-shape kinds.
        /// </summary>
        protected override MsoAutoShapeType NumberAutoShapeType => AgendaTableOfContent4Design.Number.GetCoverPageDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SectionTitleAutoShapeType => AgendaTableOfContent4Design.SectionTitle.GetCoverPageDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SlideIndexAutoShapeType => AgendaTableOfContent4Design.SlideIndex.GetCoverPageDesign(SectionLevel).AutoShapeType;

        /// <summary>
        /// The title margin is the only float this variant supplies, and it comes from the
        /// SectionTitle part's cover-page design.
        /// </summary>
        protected override float SectionTitleHorizontalMargin => AgendaTableOfContent4Design.SectionTitle.GetCoverPageDesign(SectionLevel).HorizontalMargin;
    }
}
