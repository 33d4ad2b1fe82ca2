/*
 * Builds the fourth, circle table-of-contents design on a slide. CreateTable obtains one slide
 * updater, cover-page or regular, and creates every section's shapes through a creator chosen per
 * section: cover-page, active or inactive. After the sections, it builds a fresh
 * TableOfContent4ArcCreator, initialises it with the section count, the active presentation's
 * slide height and the design margins, and draws the arc. Title updates are delegated to
 * TableOfContent4SectionCreatorBase.
 */
using System.Collections.Generic;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Agenda.TableOfContent.Sections;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using SydaRel.Model.Layouts;
using SydaRel.ViewModels.Agenda;
using PuOfficeComWrapper.Ppt;
using PuTranslations.Properties;
using IOfficeColorManager = PuOfficeComWrapper.Office.IOfficeColorManager;
using IOfficeUndoService = ZaltaVan.Model.Interfaces.Services.IOfficeUndoService;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent4Circle : TableOfContentCreatorBase
    {
        private readonly IAgendaShapeUpdater _agendaShapeUpdater;
        private readonly ISlideHelper _slideHelper;

        public TableOfContent4Circle(
            AgendaSettings agendaSettings,
            List<IAgendaSlide> sections,
            IAgendaSlide sectionSlide,
            IOfficeUndoService officeUndoService,
            IOfficeColorManager officeColorManager,
            IAgendaHelper agendaHelper,
            IAgendaShapeUpdater agendaShapeUpdater,
            ISlideHelper slideHelper,
            ICustomLayoutHelper customLayoutHelper)
            : base(agendaSettings.AgendaDesigner.TableOfContent4, agendaSettings, sections, sectionSlide,
                officeUndoService, officeColorManager, agendaHelper, slideHelper, customLayoutHelper)
        {
            _agendaShapeUpdater = agendaShapeUpdater;
            _slideHelper = slideHelper;
        }

        /// <summary>
        /// Shape type under which the agenda title of this design is identified.
        /// </summary>
        protected override AgendaShapeType AgendaTitleShapeType => AgendaShapeType.TableOfContent4CircleTitle;

        protected override void UpdateTitle(PptShape shape, PptSlide slide)
        {
            TableOfContent4SectionCreatorBase.UpdateTitle(shape, slide, AgendaSettings, _agendaShapeUpdater);
        }

        protected override void CreateTable(PptSlide slide, AgendaPresentationUpdater presentationDesign)
        {
            // One slide updater is created per call and shared by every section creator in the
            // loop.
            var slideUpdaterDesignUpdater = presentationDesign.CreateNewSlide(SectionSlide.IsCoverPage
                ? AgendaSlideType.CoverPage
                : AgendaSlideType.Regular);
            var agendaTableOfContent4Design = AgendaSettings.AgendaDesigner.TableOfContent4;
            for (var i = 0; i < Sections.Count; i++)
            {
                var section = Sections[i];
                var sectionCreator = GetSectionCreator(section, AgendaSettings.AgendaDesigner.TableOfContent4, slideUpdaterDesignUpdater);
                // Unlike the linear design, no per-section left offset is computed here.
                sectionCreator.Create(slide, Sections, AgendaSettings, agendaTableOfContent4Design, i);
            }

            // This arc creator is separate from the one each TableOfContent4AgendaSlideUpdater
            // holds. Initialize receives the section count, slide height and margins before
            // CreateArc draws the arc.
            var arc = new TableOfContent4ArcCreator(_agendaShapeUpdater);
            arc.Initialize(Sections.Count, ConstantsPpt.Instance.Application.ActivePresentation.SlideHeight,
                agendaTableOfContent4Design.MarginTop, agendaTableOfContent4Design.MarginBottom, agendaTableOfContent4Design.MarginLeft);
            arc.CreateArc(slide, AgendaSettings.AgendaDesigner.TableOfContent4.Arc, _slideHelper);
        }

        /// <summary>
        /// The cover-page check comes first, so on a cover page every section uses the cover-page
        /// creator, even the current one. Otherwise the current section gets the active creator and
        /// every other section gets the inactive one.
        /// </summary>
        private TableOfContent4SectionCreatorBase GetSectionCreator(
            IAgendaSlide puSection,
            AgendaTableOfContent4Design agendaTableOfContent4Design,
            AgendaSlideUpdater slideUpdaterDesignUpdater)
        {
            if (SectionSlide.IsCoverPage)
            {
                return new TableOfContent4CoverPageCreator(puSection, agendaTableOfContent4Design,
                    slideUpdaterDesignUpdater, AgendaHelper, _agendaShapeUpdater, _slideHelper);
            }

            if (IsCurrentSection(puSection))
            {
                return new TableOfContent4ActiveSectionCreator(puSection, agendaTableOfContent4Design,
                    slideUpdaterDesignUpdater, AgendaHelper, _agendaShapeUpdater, _slideHelper);
            }

            return new TableOfContent4InactiveSectionCreator(puSection, agendaTableOfContent4Design,
                slideUpdaterDesignUpdater, AgendaHelper, _agendaShapeUpdater, _slideHelper);
        }
    }
}
