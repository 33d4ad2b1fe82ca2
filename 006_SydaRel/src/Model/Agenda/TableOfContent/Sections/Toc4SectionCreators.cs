/*
 * Supplies three section-creator variants for the circle table-of-contents layout: the active
 * section, the cover page and an inactive section. Each variant only overrides members of
 * ToC4SectionCreatorBase. It sets the IsCoverPage and IsActiveSection flags, three AgendaShapeType
 * tags for the number, section title and slide index, and three MsoAutoShapeType values taken from
 * the matching Active, CoverPage or Inactive entries of AgendaTableOfContent4Design. The
 * constructors only forward the section view model and the design to the base.
 */
using SydaRel.Model.Agenda.Designer;
using SydaRel.ViewModels.Agenda;
using static SydaRel.Model.Agenda.Designer.AgendaTableOfContent4Design;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    /// <summary>
    /// Active variant: IsActiveSection true with IsCoverPage false; its shape tags carry the
    /// ActiveSection suffix, which keeps them distinct from the inactive tags for the same part.
    /// </summary>
    class Toc4ActiveSectionCreator : ToC4SectionCreatorBase
    {
        public override bool IsCoverPage => false;
        public override bool IsActiveSection => true;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent4CircleNumberActiveSection;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent4CircleSectionTitleActiveSection;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent4CircleSlideIndexActiveSection;

        /// <summary>
        /// Read through the type name, so these come from static members of
        /// AgendaTableOfContent4Design, not from the instance given to the constructor; each read
        /// returns the value current at that moment.
        /// </summary>
        protected override Microsoft.Office.Core.MsoAutoShapeType NumberAutoShapeType => AgendaTableOfContent4Design.Number.Active.AutoShapeType;
        protected override Microsoft.Office.Core.MsoAutoShapeType SectionTitleAutoShapeType => AgendaTableOfContent4Design.SectionTitle.Active.AutoShapeType;
        protected override Microsoft.Office.Core.MsoAutoShapeType SlideIndexAutoShapeType => AgendaTableOfContent4Design.SlideIndex.Active.AutoShapeType;

        public Toc4ActiveSectionCreator(PuSectionViewModel puSection, AgendaTableOfContent4Design agendaTableOfContent4Design) : base(puSection, agendaTableOfContent4Design) { }
    }

    /// <summary>
    /// Cover-page variant: IsCoverPage true and IsActiveSection false, so across the three classes
    /// at most one flag is ever set.
    /// </summary>
    class Toc4CoverPageCreator : ToC4SectionCreatorBase
    {
        public override bool IsCoverPage => true;
        public override bool IsActiveSection => false;

        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent4CircleNumberCoverPage;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent4CircleSectionTitleCoverPage;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent4CircleSlideIndexCoverPage;

        protected override Microsoft.Office.Core.MsoAutoShapeType NumberAutoShapeType => AgendaTableOfContent4Design.Number.CoverPage.AutoShapeType;
        protected override Microsoft.Office.Core.MsoAutoShapeType SectionTitleAutoShapeType => AgendaTableOfContent4Design.SectionTitle.CoverPage.AutoShapeType;
        protected override Microsoft.Office.Core.MsoAutoShapeType SlideIndexAutoShapeType => AgendaTableOfContent4Design.SlideIndex.CoverPage.AutoShapeType;

        public Toc4CoverPageCreator(PuSectionViewModel puSection, AgendaTableOfContent4Design agendaTableOfContent4Design) : base(puSection, agendaTableOfContent4Design) { }
    }

    /// <summary>
    /// Inactive variant: both flags false, the unsuffixed circle shape tags and the Inactive design
    /// entries.
    /// </summary>
    class Toc4InactiveSectionCreator : ToC4SectionCreatorBase
    {
        public override bool IsCoverPage => false;
        public override bool IsActiveSection => false;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent4CircleNumber;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent4CircleSectionTitle;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent4CircleSlideIndex;

        protected override Microsoft.Office.Core.MsoAutoShapeType NumberAutoShapeType => AgendaTableOfContent4Design.Number.Inactive.AutoShapeType;
        protected override Microsoft.Office.Core.MsoAutoShapeType SectionTitleAutoShapeType => AgendaTableOfContent4Design.SectionTitle.Inactive.AutoShapeType;
        protected override Microsoft.Office.Core.MsoAutoShapeType SlideIndexAutoShapeType => AgendaTableOfContent4Design.SlideIndex.Inactive.AutoShapeType;

        public Toc4InactiveSectionCreator(PuSectionViewModel puSection, AgendaTableOfContent4Design agendaTableOfContent4Design) : base(puSection, agendaTableOfContent4Design) { }
    }
}
