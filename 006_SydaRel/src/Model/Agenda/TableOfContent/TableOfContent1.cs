/*
 * Builds the first table-of-contents style from the TableOfContent1 design. The title is styled
 * through the helper shared with the section creators. The table is made by one section creator
 * per agenda section, all writing into a single new slide updater. Each creator receives the
 * section's index in the list, and vertical centring runs only after every section has been
 * created.
 */
using SydaRel.Model.Agenda.TableOfContent.Sections;
using SydaRel.Model.COM;
using SydaRel.Model.Layouts;
using SydaRel.ViewModels.Agenda;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using System.Collections.Generic;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent1 : TableOfContentCreatorBase
    {
        private readonly IAgendaShapeUpdater _agendaShapeUpdater;
        private readonly ISlideHelper _slideHelper;

        public TableOfContent1(AgendaSettings agendaSettings, List<IAgendaSlide> sections, IAgendaSlide sectionSlide, IOfficeUndoService officeUndoService, IOfficeColorManager officeColorManager, IAgendaHelper agendaHelper, IAgendaShapeUpdater agendaShapeUpdater, ISlideHelper slideHelper, ICustomLayoutHelper customLayoutHelper)
            : base(agendaSettings.AgendaDesigner.TableOfContent1, agendaSettings, sections, sectionSlide, officeUndoService, officeColorManager, agendaHelper, slideHelper, customLayoutHelper)
        {
            _agendaShapeUpdater = agendaShapeUpdater;
            _slideHelper = slideHelper;
        }

        protected override AgendaShapeType AgendaTitleShapeType { get { return AgendaShapeType.TableOfContent1Title; } }

        /// <summary>
        /// Title styling is delegated to the static section-creator helper, passing this instance's
        /// shape updater.
        /// </summary>
        protected override void UpdateTitle(PptShape shape, PptSlide slide)
        {
            TableOfContent1SectionCreatorBase.UpdateTitle(shape, slide, AgendaSettings, _agendaShapeUpdater);
        }

        /// <summary>
        /// The slide updater is cover-page typed when the section slide is a cover page and regular
        /// otherwise. Every section is added to this one updater before the slide is centred.
        /// </summary>
        protected override void CreateTable(PptSlide slide, AgendaPresentationUpdater presentationDesign)
        {
            var slideUpdaterDesign = presentationDesign.CreateNewSlide((SectionSlide.IsCoverPage ? AgendaSlideType.CoverPage : AgendaSlideType.Regular));

            var agendaDesign = AgendaSettings.AgendaDesigner.TableOfContent1;

            for (int i = 0; i < Sections.Count; i++)
            {
                IAgendaSlide section = Sections[i];
                GetSectionCreator(section, slideUpdaterDesign).Create(slide, Sections, agendaDesign, i);
            }
            CenterVerticallyIfNeeded(slide);
        }

        /// <summary>
        /// A cover page takes priority, so all of its sections use the cover-page creator, even the
        /// current section. Otherwise the current section gets the active creator and every other
        /// section gets the inactive one.
        /// </summary>
        private TableOfContent1SectionCreatorBase GetSectionCreator(IAgendaSlide puSection, AgendaSlideUpdater slideUpdaterDesign)
        {
            if (SectionSlide.IsCoverPage)
            {
                return  new TableOfContent1CoverPageCreator(puSection, AgendaSettings, slideUpdaterDesign, AgendaHelper, _agendaShapeUpdater, _slideHelper);
            }
            if (IsCurrentSection(puSection))
            {
                return new TableOfContent1ActiveSectionCreator(puSection, AgendaSettings, slideUpdaterDesign, AgendaHelper, _agendaShapeUpdater, _slideHelper);
            }
            return new TableOfContent1InactiveSectionCreator(puSection, AgendaSettings, slideUpdaterDesign, AgendaHelper,_agendaShapeUpdater, _slideHelper);
        }
    }

}
