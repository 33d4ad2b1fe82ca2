/*
 * Supplies the cover-page variant of the first table-of-content layout. IsCoverPage is true and
 * IsActiveSection is false. The four shape tags carry the CoverPage suffix, and each auto shape
 * type comes from the CoverPage branch of the designer that AgendaUpdater holds. The constructor
 * passes the section and updater straight to ToC1SectionCreatorBase.
 */
namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class Toc1CoverPageCreator : ToC1SectionCreatorBase
    {
        /// <summary>
        /// Among the three first-layout creators, only this one reports true here, and it pairs
        /// that with IsActiveSection false.
        /// </summary>
        public override bool IsCoverPage => true;

        public override bool IsActiveSection => false;

        public override AgendaShapeType BackShapeType => AgendaShapeType.TableOfContent1BackCoverPage;

        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent1NumberCoverPage;

        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent1SectionTitleCoverPage;

        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent1SlideIndexCoverPage;

        /// <summary>
        /// The lookup is repeated on each read of the property, so it follows whatever CoverPage
        /// design the updater's designer holds at that moment.
        /// </summary>
        protected override Microsoft.Office.Core.MsoAutoShapeType BackAutoShapeType =>
            AgendaUpdater.AgendaDesigner.TableOfContent1.Back.CoverPage.AutoShapeType;

        protected override Microsoft.Office.Core.MsoAutoShapeType NumberAutoShapeType =>
            AgendaUpdater.AgendaDesigner.TableOfContent1.Number.CoverPage.AutoShapeType;

        protected override Microsoft.Office.Core.MsoAutoShapeType SectionTitleAutoShapeType =>
            AgendaUpdater.AgendaDesigner.TableOfContent1.SectionTitle.CoverPage.AutoShapeType;

        protected override Microsoft.Office.Core.MsoAutoShapeType SlideIndexAutoShapeType =>
            AgendaUpdater.AgendaDesigner.TableOfContent1.SlideIndex.CoverPage.AutoShapeType;

        public Toc1CoverPageCreator(ViewModels.Agenda.PuSectionViewModel puSection, ViewModels.Agenda.AgendaUpdater agendaUpdater) : base(puSection, agendaUpdater)
        {
        }
    }
}
