/*
 * Supplies the active-section variant of the first table-of-contents style to its shared base
 * creator. It marks itself as a non-cover, active section and tags the back, number, section title
 * and slide index shapes with the active-section shape types. The shape kinds and the title's
 * horizontal margin come from the active designs in AgendaSettings, chosen by SectionLevel.
 */
using Microsoft.Office.Core;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class TableOfContent1ActiveSectionCreator : TableOfContent1SectionCreatorBase
    {
        public TableOfContent1ActiveSectionCreator(IAgendaSlide puSection, AgendaSettings agendaSettings, AgendaSlideUpdater slideUpdaterDesign, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper) : base(puSection, agendaSettings, slideUpdaterDesign, agendaHelper, agendaShapeUpdater, slideHelper)
        {
        }

        /// <summary>
        /// The two flags together tell this variant apart from the cover page (true, false) and the
        /// inactive section (false, false).
        /// </summary>
        public override bool IsCoverPage => false;
        public override bool IsActiveSection => true;
        /// <summary>
        /// These tags must match the active-section shape types so each shape on the slide is
        /// recognised as belonging to the highlighted entry.
        /// </summary>
        public override AgendaShapeType BackShapeType => AgendaShapeType.TableOfContent1BackActiveSection;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent1NumberActiveSection;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent1SectionTitleActiveSection;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent1SlideIndexActiveSection;

        /// <summary>
        /// Expression-bodied, so each read looks up the active design for the current SectionLevel
        /// again; settings changed after construction are picked up on the next read.
        /// </summary>
        protected override float SectionTitleHorizontalMargin => AgendaSettings.AgendaDesigner.TableOfContent1.SectionTitle.GetActiveDesign(SectionLevel).HorizontalMargin;

        /// <summary>
        /// Each level can give the active entry's back shape its own auto shape, because the design
        /// is looked up per SectionLevel.
        /// </summary>
        protected override MsoAutoShapeType BackAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.Back.GetActiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType NumberAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.Number.GetActiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SectionTitleAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.SectionTitle.GetActiveDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SlideIndexAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.SlideIndex.GetActiveDesign(SectionLevel).AutoShapeType;
    }
}
