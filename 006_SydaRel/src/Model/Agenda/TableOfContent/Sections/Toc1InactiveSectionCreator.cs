/*
 * Supplies the inactive-section variant of the first table-of-content layout. Both flags are
 * false. The shape tags are the plain TableOfContent1 values without a suffix, and the auto shape
 * types come from the Inactive branch of the designer that AgendaUpdater holds. The constructor
 * hands the section and updater to ToC1SectionCreatorBase without change.
 */
namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class Toc1InactiveSectionCreator : ToC1SectionCreatorBase
    {
        public override bool IsCoverPage => false;

        public override bool IsActiveSection => false;

        /// <summary>
        /// Unlike the active and cover-page creators, this one uses the suffix-free tags, so the
        /// plain TableOfContent1 values stand for the inactive case.
        /// </summary>
        public override AgendaShapeType BackShapeType => AgendaShapeType.TableOfContent1Back;

        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent1Number;

        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent1SectionTitle;

        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent1SlideIndex;

        /// <summary>
        /// Evaluated on every access, so this always reflects the designer's current Inactive
        /// setting.
        /// </summary>
        protected override Microsoft.Office.Core.MsoAutoShapeType BackAutoShapeType =>
            AgendaUpdater.AgendaDesigner.TableOfContent1.Back.Inactive.AutoShapeType;

        protected override Microsoft.Office.Core.MsoAutoShapeType NumberAutoShapeType =>
            AgendaUpdater.AgendaDesigner.TableOfContent1.Number.Inactive.AutoShapeType;

        protected override Microsoft.Office.Core.MsoAutoShapeType SectionTitleAutoShapeType =>
            AgendaUpdater.AgendaDesigner.TableOfContent1.SectionTitle.Inactive.AutoShapeType;

        protected override Microsoft.Office.Core.MsoAutoShapeType SlideIndexAutoShapeType =>
            AgendaUpdater.AgendaDesigner.TableOfContent1.SlideIndex.Inactive.AutoShapeType;

        public Toc1InactiveSectionCreator(ViewModels.Agenda.PuSectionViewModel puSection, ViewModels.Agenda.AgendaUpdater agendaUpdater) 
            : base(puSection, agendaUpdater)
        {
        }
    }
}
