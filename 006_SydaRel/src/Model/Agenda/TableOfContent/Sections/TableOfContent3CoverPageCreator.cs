/*
 * Cover-page variant of the TableOfContent3 entry creator. IsCoverPage is true and IsActiveSection
 * is false, it uses the CoverPage shape types, and it reads the auto-shape kinds and the title
 * margin from GetCoverPageDesign at the section's level. The base Create handles layout, text,
 * links and styling.
 */
using Microsoft.Office.Core;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;
using PuOfficeComWrapper;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class TableOfContent3CoverPageCreator : TableOfContent3SectionCreatorBase
    {
        public TableOfContent3CoverPageCreator(IAgendaSlide section, AgendaTableOfContent3Design agendaTableOfContent3Design,
            AgendaSlideUpdater slideUpdaterDesign, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper)
            : base(section, agendaTableOfContent3Design, slideUpdaterDesign, agendaHelper, agendaShapeUpdater, slideHelper)
        {
        }

        public override bool IsCoverPage => true;
        public override bool IsActiveSection => false;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent3LinearNumberCoverPage;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage;

        /// <summary>
        /// The three auto-shape kinds come from the Number, SectionTitle and SlideIndex parts
        /// respectively, so each part can use its own shape on the cover page.
        /// </summary>
        protected override MsoAutoShapeType NumberAutoShapeType => AgendaTableOfContent3Design.Number.GetCoverPageDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SectionTitleAutoShapeType => AgendaTableOfContent3Design.SectionTitle.GetCoverPageDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SlideIndexAutoShapeType => AgendaTableOfContent3Design.SlideIndex.GetCoverPageDesign(SectionLevel).AutoShapeType;

        /// <summary>
        /// Taken from the cover-page SectionTitle design, this margin sets the gap between the
        /// number column and the title column.
        /// </summary>
        protected override float SectionTitleHorizontalMargin => AgendaTableOfContent3Design.SectionTitle.GetCoverPageDesign(SectionLevel).HorizontalMargin;
    }
}
