/*
 * Supplies the cover-page variant of the first table-of-contents style to its shared base creator.
 * It reports itself as a cover page that is not an active section and tags its four shapes (back,
 * number, section title, slide index) with the cover-page shape types. Shape kinds and the title's
 * horizontal margin are read from the cover-page designs in AgendaSettings for the current
 * SectionLevel.
 */
using Microsoft.Office.Core;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Agenda.TableOfContent.Sections
{
    internal class TableOfContent1CoverPageCreator : TableOfContent1SectionCreatorBase
    {
        public TableOfContent1CoverPageCreator(IAgendaSlide puSection, AgendaSettings agendaSettings, AgendaSlideUpdater slideUpdaterDesign, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper) : base(puSection, agendaSettings, slideUpdaterDesign, agendaHelper, agendaShapeUpdater, slideHelper)
        {
        }

        /// <summary>
        /// Cover pages list every section with none highlighted, so IsActiveSection is false even
        /// though this is the cover.
        /// </summary>
        public override bool IsCoverPage => true;
        public override bool IsActiveSection => false;
        /// <summary>
        /// The cover-page tags keep these shapes separate from the section-page shapes of the same
        /// style.
        /// </summary>
        public override AgendaShapeType BackShapeType => AgendaShapeType.TableOfContent1BackCoverPage;
        public override AgendaShapeType NumberShapeType => AgendaShapeType.TableOfContent1NumberCoverPage;
        public override AgendaShapeType SectionTitleShapeType => AgendaShapeType.TableOfContent1SectionTitleCoverPage;
        public override AgendaShapeType SlideIndexShapeType => AgendaShapeType.TableOfContent1SlideIndexCoverPage;

        /// <summary>
        /// Re-evaluated on each read, so the margin always reflects the current cover-page design
        /// for SectionLevel.
        /// </summary>
        protected override float SectionTitleHorizontalMargin => AgendaSettings.AgendaDesigner.TableOfContent1.SectionTitle.GetCoverPageDesign(SectionLevel).HorizontalMargin;

        /// <summary>
        /// All four auto shape types come from GetCoverPageDesign, so cover entries can use
        /// different shapes from section-page entries at the same level.
        /// </summary>
        protected override MsoAutoShapeType BackAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.Back.GetCoverPageDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType NumberAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.Number.GetCoverPageDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SectionTitleAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.SectionTitle.GetCoverPageDesign(SectionLevel).AutoShapeType;
        protected override MsoAutoShapeType SlideIndexAutoShapeType => AgendaSettings.AgendaDesigner.TableOfContent1.SlideIndex.GetCoverPageDesign(SectionLevel).AutoShapeType;
    }
}
