/*
 * Declares the agenda operations on a presentation: ordering and numbering sections, finding
 * duplicates, building section view models, reading and storing designer settings, and creating,
 * moving, classifying and deleting agenda slides. Several builders take the same selection-change
 * handler together with a List<AgendaLevel>, so a caller passes both through each step.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.DependencyInjection;
using SydaRel.Model.Helpers;
using SydaRel.ViewModels.Agenda;
using ZaltaVan.Model;
using SydaRel.Model.Agenda.Breadcrumb;
using SydaRel.Model.Agenda.Designer;
using SydaRel.Model.Agenda.TableOfContent;
using Font = Microsoft.Office.Interop.PowerPoint.Font;

namespace SydaRel.Model.Agenda
{
    internal interface IAgendaHelper
    {
        string TaskPaneTitle { get; }
        ITextHelper TextHelper { get; }

        List<PuSlideSectionViewModel> GetOrderedSections(List<PuSlideSectionViewModel> allSections,
            List<string> expandedSectionsIds);

        /// <summary>
        /// This overload returns a string and needs the AgendaLevel list, while the next one
        /// returns an int and takes no levels.
        /// </summary>
        string GetLevelNumber(IEnumerable<IAgendaSlide> sections, IAgendaSlide puSection,
            List<AgendaLevel> agendaLevels);

        int GetLevelNumber(IEnumerable<PuAgendaSectionViewModel> sections, IAgendaSlide puSection);

        string GetAgendaLevelNumber(List<AgendaLevel> agendaLevels, int sectionLevel, int levelIndex);

        /// <summary>
        /// Returns nothing, so a caller that needs to know whether duplicates remain must ask
        /// HasDuplicates or GetDuplicates.
        /// </summary>
        void TryManageDuplicates(List<PuSlideSectionViewModel> allSections,
            EventHandler<PuSlideSectionViewModel> onIsSelectedChange);

        bool HasDuplicates(List<PuSlideSectionViewModel> sections);

        /// <summary>
        /// Groups duplicates under string keys, while GetDuplicatedTableOfContent uses the same key
        /// type but maps each key to a list of ints.
        /// </summary>
        Dictionary<string, List<PuAgendaSectionViewModel>> GetDuplicates(List<PuSlideSectionViewModel> puSections);
        Dictionary<string, List<int>> GetDuplicatedTableOfContent();

        /// <summary>
        /// Only the second Update overload takes explicit AgendaSettings, and GetAgendaSettings
        /// returns that type, so a caller can fetch settings, change them and pass them back.
        /// </summary>
        void Update(EventHandler<PuSlideSectionViewModel> onIsSelectedChange);
        AgendaSettings GetAgendaSettings();

        void Update(EventHandler<PuSlideSectionViewModel> onIsSelectedChange, AgendaSettings agendaSettings);
        AgendaCreatorBase GetAgendaCreatorBaseForCustomLayout(bool isDividers, AgendaSettings agendaSettings, IAgendaSlide sectionSlide);
        List<PuSlideSectionViewModel> CreateAgendaSectionsViewModels(EventHandler<PuSlideSectionViewModel> onIsSelectedChange, List<AgendaLevel> agendaLevels);
        List<PuSlideSectionViewModel> CreateAgendaSlidesAndSectionsViewModels(EventHandler<PuSlideSectionViewModel> onIsSelectedChange, List<AgendaLevel> agendaLevels);
        List<string> GetExpandedSectionsIds(IList<PuSlideSectionViewModel> sections);
        /// <summary>
        /// GetAgendaDesigner and SerializeAgendaDesigner form a read and write pair over the same
        /// AgendaDesigner type.
        /// </summary>
        AgendaDesigner GetAgendaDesigner();
        void SerializeAgendaDesigner(AgendaDesigner agendaDesigner);
        PuCoverPageSectionViewModel GetCoverPageSection(EventHandler<PuSlideSectionViewModel> onIsSelectedChange, List<AgendaLevel> agendaLevels);
        List<AgendaLevel> GetAgendaLevels(List<AgendaLevel> defaultAgendaLevels);
        bool PresentationHasAgenda();
        void DeleteAgendaSlide(PuOfficeComWrapper.Ppt.IPptSlide slide);
        void MoveSectionUp(PuSlideSectionViewModel section, PuOfficeComWrapper.Ppt.IPptApplication pptApplication);
        void MoveSectionDown(PuSlideSectionViewModel section, PuOfficeComWrapper.Ppt.IPptApplication pptApplication);
        /// <summary>
        /// The custom layout parameter is nullable, so a slide can be requested without supplying
        /// one.
        /// </summary>
        PuOfficeComWrapper.Ppt.IPptSlide OnlyCreateSlide(int slideIndex, Microsoft.Office.Interop.PowerPoint.CustomLayout? defaultCustomLayout);
        /// <summary>
        /// The result is nullable, so callers must handle a slide that has no matching title
        /// placeholder.
        /// </summary>
        PuOfficeComWrapper.Ppt.PptShape? GetTitlePlaceHolder(AgendaShapeType agendaTitleShapeType, PuOfficeComWrapper.Ppt.PptSlide slide);
        AgendaSlideType GetAgendaSlideType(PuOfficeComWrapper.Ppt.IPptSlide slide);
        int GetSectionLevel(PuOfficeComWrapper.Ppt.PptShape referenceShape);
        void UpdateSlideLayout(PuOfficeComWrapper.Ppt.IPptSlide slide, AgendaCreatorBase agendaCreatorBase);
        /// <summary>
        /// Both the result and the handler are nullable here, unlike in the other builders, so a
        /// slide may yield no section and a caller may pass no handler.
        /// </summary>
        PuAgendaSectionViewModel? GetSection(PuOfficeComWrapper.Ppt.IPptSlide slide, EventHandler<PuSlideSectionViewModel>? onIsSelectedChange, List<AgendaLevel> agendaLevels);
    }
}
