/*
 * Supplies the active-section variant of the first table-of-content layout. It fixes the flags to
 * "not a cover page, active section", tags the back, number, section title and slide index shapes
 * with their active-section AgendaShapeType values, and takes each shape's auto shape type from
 * the Active settings of the designer that AgendaUpdater holds. The constructor forwards the
 * section and updater unchanged to ToC1SectionCreatorBase.
 */
namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class Toc1ActiveSectionCreator : ToC1SectionCreatorBase
    {
        public override bool IsCoverPage => false;

        public override bool IsActiveSection => true;

        public override AgendaShapeType BackShapeType => AgendaShapeType.TableOfContent1BackActiveSection;

        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent1NumberActiveSection;

        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent1SectionTitleActiveSection;

        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent1SlideIndexActiveSection;

        /// <summary>
        /// Being expression-bodied, this reads the designer's Active setting on every access rather
        /// than once at construction, so a later design change shows up on the next read.
        /// </summary>
        protected override Microsoft.Office.Core.MsoAutoShapeType BackAutoShapeType => 
            AgendaUpdater.AgendaDesigner.TableOfContent1.Back.Active.AutoShapeType;

        protected override Microsoft.Office.Core.MsoAutoShapeType NumberAutoShapeType =>
            AgendaUpdater.AgendaDesigner.TableOfContent1.Number.Active.AutoShapeType;

        protected override Microsoft.Office.Core.MsoAutoShapeType SectionTitleAutoShapeType =>
            AgendaUpdater.AgendaDesigner.TableOfContent1.SectionTitle.Active.AutoShapeType;

        protected override Microsoft.Office.Core.MsoAutoShapeType SlideIndexAutoShapeType => 
            AgendaUpdater.AgendaDesigner.TableOfContent1.SlideIndex.Active.AutoShapeType;

        public Toc1ActiveSectionCreator(ViewModels.Agenda.PuSectionViewModel puSection, ViewModels.Agenda.AgendaUpdater agendaUpdater) 
            : base(puSection, agendaUpdater)
        {
        }
    }
}
