/*
 * Supplies the active-section variant of the linear third table-of-content layout. It marks the
 * section as active and not a cover page, and it tags the number, section title and slide index
 * shapes with their TableOfContent3Linear active values. The auto shape types come from the Active
 * settings of AgendaTableOfContent3Design. The constructor passes the section and that design
 * object to ToC3SectionCreatorBase.
 */
using SydaRel.Model.Agenda.Designer;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class Toc3ActiveSectionCreator : ToC3SectionCreatorBase
    {
        public override bool IsCoverPage => false;

        public override bool IsActiveSection => true;

        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent3LinearNumberActiveSection;

        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent3LinearSectionTitleActiveSection;

        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent3LinearSlideIndexActiveSection;

        /// <summary>
        /// Each of the three auto shape lookups is re-read from the design's Active branch whenever
        /// the property is accessed.
        /// </summary>
        protected override Microsoft.Office.Core.MsoAutoShapeType NumberAutoShapeType =>
            AgendaTableOfContent3Design.Number.Active.AutoShapeType;

        protected override Microsoft.Office.Core.MsoAutoShapeType SectionTitleAutoShapeType => 
            AgendaTableOfContent3Design.SectionTitle.Active.AutoShapeType;

        protected override Microsoft.Office.Core.MsoAutoShapeType SlideIndexAutoShapeType =>
            AgendaTableOfContent3Design.SlideIndex.Active.AutoShapeType;

        public Toc3ActiveSectionCreator(ViewModels.Agenda.PuSectionViewModel puSection, AgendaTableOfContent3Design agendaTableOfContent3Design) 
            : base(puSection, agendaTableOfContent3Design)
        {
        }
    }
}
