/*
 * Supplies two section-creator variants for the linear table-of-contents layout: one for the cover
 * page and one for an inactive section. Each variant only overrides members of
 * ToC3SectionCreatorBase. It fixes the IsCoverPage and IsActiveSection flags, three
 * AgendaShapeType tags for the number, section title and slide index shapes, and three
 * MsoAutoShapeType values. The constructors then pass the section view model and the design on to
 * the base.
 */
using SydaRel.Model.Agenda.Designer;
using SydaRel.ViewModels.Agenda;
using static SydaRel.Model.Agenda.Designer.AgendaTableOfContent3Design;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    /// <summary>
    /// Cover-page variant: the only class in this file with IsCoverPage true, paired with the
    /// CoverPage shape tags and the CoverPage entries of the design.
    /// </summary>
    class Toc3CoverPageCreator : ToC3SectionCreatorBase
    {
        public override bool IsCoverPage => true;
        public override bool IsActiveSection => false;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent3LinearNumberCoverPage;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent3LinearSectionTitleCoverPage;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent3LinearSlideIndexCoverPage;

        /// <summary>
        /// These are read through the type name AgendaTableOfContent3Design, so they come from
        /// static members of that type rather than from the design instance passed to the
        /// constructor; being expression-bodied, each read returns the value current at that
        /// moment.
        /// </summary>
        protected override Microsoft.Office.Core.MsoAutoShapeType NumberAutoShapeType => AgendaTableOfContent3Design.Number.CoverPage.AutoShapeType;
        protected override Microsoft.Office.Core.MsoAutoShapeType SectionTitleAutoShapeType => AgendaTableOfContent3Design.SectionTitle.CoverPage.AutoShapeType;
        protected override Microsoft.Office.Core.MsoAutoShapeType SlideIndexAutoShapeType => AgendaTableOfContent3Design.SlideIndex.CoverPage.AutoShapeType;

        public Toc3CoverPageCreator(PuSectionViewModel section, AgendaTableOfContent3Design agendaTableOfContent3Design) : base(section, agendaTableOfContent3Design) { }
    }

    /// <summary>
    /// Inactive variant: both flags false, the plain linear shape tags with no suffix, and the
    /// Inactive entries of the design.
    /// </summary>
    class Toc3InactiveSectionCreator : ToC3SectionCreatorBase
    {
        public override bool IsCoverPage => false;
        public override bool IsActiveSection => false;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent3LinearNumber;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent3LinearSectionTitle;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent3LinearSlideIndex;

        protected override Microsoft.Office.Core.MsoAutoShapeType NumberAutoShapeType => AgendaTableOfContent3Design.Number.Inactive.AutoShapeType;
        protected override Microsoft.Office.Core.MsoAutoShapeType SectionTitleAutoShapeType => AgendaTableOfContent3Design.SectionTitle.Inactive.AutoShapeType;
        protected override Microsoft.Office.Core.MsoAutoShapeType SlideIndexAutoShapeType => AgendaTableOfContent3Design.SlideIndex.Inactive.AutoShapeType;

        public Toc3InactiveSectionCreator(PuSectionViewModel puSection, AgendaTableOfContent3Design agendaTableOfContent3Design) : base(puSection, agendaTableOfContent3Design) { }
    }
}
