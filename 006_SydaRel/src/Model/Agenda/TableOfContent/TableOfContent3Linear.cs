/*
 * Builds the third, linear table-of-contents design on a slide. CreateTable asks the presentation
 * updater for one slide updater, cover-page or regular, and hands it to a section creator chosen
 * for each section: cover-page, active or inactive. Each section's number shape is shifted right
 * according to its index, so the entries step across the slide. After all sections exist, a
 * connecting line is drawn and the table is centred vertically if needed. Title updates and the
 * line itself are delegated to static methods of TableOfContent3SectionCreatorBase.
 */
using System.Collections.Generic;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Agenda.TableOfContent.Sections;
using SydaRel.Model.COM;
using SydaRel.Model.Layouts;
using SydaRel.ViewModels.Agenda;
using PuOfficeComWrapper.Ppt;
using IOfficeColorManager = PuOfficeComWrapper.Office.IOfficeColorManager;
using IOfficeUndoService = ZaltaVan.Model.Interfaces.Services.IOfficeUndoService;

namespace SydaRel.Model.Agenda.TableOfContent
{
    internal class TableOfContent3Linear : TableOfContentCreatorBase
    {
        /// <summary>
        /// Horizontal step added to the number shape's left position for each section index, which
        /// produces the stepped layout.
        /// </summary>
        private const float MOVING_LEFT = 10;
        private readonly IAgendaShapeUpdater _agendaShapeUpdater;
        private readonly ISlideHelper _slideHelper;

        public TableOfContent3Linear(
            AgendaSettings agendaSettings,
            List<IAgendaSlide> sections,
            IAgendaSlide sectionSlide,
            IOfficeUndoService officeUndoService,
            IOfficeColorManager officeColorManager,
            IAgendaHelper agendaHelper,
            IAgendaShapeUpdater agendaShapeUpdater,
            ISlideHelper slideHelper,
            ICustomLayoutHelper customLayoutHelper)
        : base(agendaSettings.AgendaDesigner.TableOfContent3, agendaSettings, sections, sectionSlide,
            officeUndoService, officeColorManager, agendaHelper, slideHelper, customLayoutHelper)
        {
            _agendaShapeUpdater = agendaShapeUpdater;
            _slideHelper = slideHelper;
        }

        /// <summary>
        /// Shape type under which the agenda title of this design is identified.
        /// </summary>
        protected override AgendaShapeType AgendaTitleShapeType => AgendaShapeType.TableOfContent3LinearTitle;

        protected override void UpdateTitle(PptShape shape, PptSlide slide)
        {
            TableOfContent3SectionCreatorBase.UpdateTitle(shape, slide, AgendaSettings, _agendaShapeUpdater);
        }

        protected override void CreateTable(PptSlide slide, AgendaPresentationUpdater presentationDesign)
        {
            // One slide updater is created per call and shared by every section creator in the
            // loop, so all sections of this slide go to the same updater.
            var slideUpdaterDesignUpdater = presentationDesign.CreateNewSlide(SectionSlide.IsCoverPage
                ? AgendaSlideType.CoverPage
                : AgendaSlideType.Regular);
            var agendaTableOfContent3Design = AgendaSettings.AgendaDesigner.TableOfContent3;

            for (var i = 0; i < Sections.Count; i++)
            {
                var section = Sections[i];
                // The design is read again here, but it is the same object as
                // agendaTableOfContent3Design.
                var sectionCreator = GetSectionCreator(section, AgendaSettings.AgendaDesigner.TableOfContent3, slideUpdaterDesignUpdater);
                var numberShapeLeft = GetNumberShapeLeft(i);
                sectionCreator.Create(slide, Sections, AgendaSettings, numberShapeLeft, agendaTableOfContent3Design, i);             
            }

            // The line is created only after every section's shapes exist, and vertical centring
            // is the final step.
            TableOfContent3SectionCreatorBase.CreateLine(slide, AgendaSettings, slideUpdaterDesignUpdater, _agendaShapeUpdater, _slideHelper);
            CenterVerticallyIfNeeded(slide);
        }

        /// <summary>
        /// Example: with MarginLeft 40, section index 3 gives 40 + 3 × 10 = 70, and index 0 sits
        /// exactly on the margin.
        /// </summary>
        private float GetNumberShapeLeft(int sectionIndex)
        {
            return AgendaSettings.AgendaDesigner.TableOfContent3.MarginLeft + sectionIndex * MOVING_LEFT;
        }

        /// <summary>
        /// The cover-page check comes first, so on a cover page every section uses the cover-page
        /// creator, even the current one. Otherwise the current section gets the active creator and
        /// every other section gets the inactive one.
        /// </summary>
        private TableOfContent3SectionCreatorBase GetSectionCreator(
            IAgendaSlide puSection,
            AgendaTableOfContent3Design agendaTableOfContent3Design,
            AgendaSlideUpdater slideUpdaterDesign)
        {
            if (SectionSlide.IsCoverPage)
            {
                return new TableOfContent3CoverPageCreator(puSection, agendaTableOfContent3Design,
                    slideUpdaterDesign, AgendaHelper, _agendaShapeUpdater, _slideHelper);
            }

            if (IsCurrentSection(puSection))
            {
                return new TableOfContent3ActiveSectionCreator(puSection, agendaTableOfContent3Design,
                    slideUpdaterDesign, AgendaHelper, _agendaShapeUpdater, _slideHelper);
            }

            return new TableOfContent3InactiveSectionCreator(puSection, agendaTableOfContent3Design,
                slideUpdaterDesign, AgendaHelper, _agendaShapeUpdater, _slideHelper);
        }
    }
}
