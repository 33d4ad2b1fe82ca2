/*
 * Builds a list of agenda entries found on more than one slide and lets the user keep one slide
 * per group. Initialize asks the agenda helper for duplicated sections and duplicated
 * table-of-content slides, wraps each group as an AgendaDuplicate of image view models, and
 * publishes them through Duplicates. RemoveDuplicatesCommand hands the chosen slide to
 * RemoveDuplicates, which strips the agenda tag from every other slide in its group and then calls
 * Initialize again to rebuild the list.
 */
using SydaRel.Model.Agenda;
using SydaRel.Model.COM;
using SydaRel.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace SydaRel.ViewModels.Agenda
{
    class RemoveAgendaDuplicatesViewModel : MainViewModel
    {
        readonly IAgendaHelper _agendaHelper;
        readonly List<AgendaLevel> _agendaLevels;
        /// <summary>
        /// Passed to the helper when Initialize builds section view models; RemoveDuplicates passes
        /// null instead.
        /// </summary>
        private readonly EventHandler<PuSlideSectionViewModel> _onIsSelectedChange;
        private readonly ISlideHelper _slideHelper;
        private ObservableCollection<AgendaDuplicate> _duplicates;
        private ICommand _removeDuplicatesCommand;

        internal RemoveAgendaDuplicatesViewModel(IAgendaHelper agendaHelper, EventHandler<PuSlideSectionViewModel> onIsSelectedChange, List<AgendaLevel> agendaLevels, ISlideHelper slideHelper)
        {
            _agendaHelper = agendaHelper;
            _onIsSelectedChange = onIsSelectedChange;
            _agendaLevels = agendaLevels;
            _slideHelper = slideHelper;
        }

        public ObservableCollection<AgendaDuplicate> Duplicates
        {
            get { return _duplicates; }
            set { SetProperty(ref _duplicates, value, nameof(Duplicates)); }
        }

        internal void Initialize()
        {
            var sectionsSlides = _agendaHelper.CreateAgendaSlidesAndSectionsViewModels(_onIsSelectedChange, _agendaLevels);
            var duplicates = _agendaHelper.GetDuplicates(sectionsSlides);

            // Get duplicates as dictionary list of agenda duplicates
            var agendaDuplicates = GetAsDuplicates(duplicates);

            // Get duplicated agenda drawings
            var tableOfContent = _agendaHelper.GetDuplicatedTableOfContent();
            foreach (var item in tableOfContent)
            {
                // Table-of-content groups all get the fixed id "TableOfContentId" and a translated
                // title, and each value is a bare slide index. RemoveDuplicates depends on this id
                // to choose its branch.
                agendaDuplicates.Add(new AgendaDuplicate("TableOfContentId", item.Value
                    .Select(s => new PuImageSectionViewModel("TableOfContentId", Translations.TABLE_OF_CONTENT, s, _slideHelper)).ToList()));
            }

            Duplicates = new ObservableCollection<AgendaDuplicate>(agendaDuplicates);

            // Close is called when neither sections nor table-of-content slides have duplicates,
            // including after RemoveDuplicates has resolved the last group.
            if (Duplicates.Count == 0)
            {
                Close();
            }
        }

        protected List<AgendaDuplicate> GetAsDuplicates(Dictionary<string, List<PuAgendaSectionViewModel>> dictionary)
        {
            var duplicates = new List<AgendaDuplicate>();

            foreach (var duplicate in dictionary)
            {
                duplicates.Add(new AgendaDuplicate(duplicate.Key, duplicate.Value.Select(s => new PuImageSectionViewModel(s.Id, s.Title, s.SlideIndex, _slideHelper)).ToList()));
            }

            return duplicates;
        }

        public ICommand RemoveDuplicatesCommand
        {
            // The command is created on first access and cached, so every binding gets the same
            // instance.
            get { return _removeDuplicatesCommand ?? (_removeDuplicatesCommand = RelayCommandFactory.CreateRelayCommand<PuImageSectionViewModel>(RemoveDuplicates)); }
        }

        private void RemoveDuplicates(PuImageSectionViewModel agendaSection)
        {
            // The fixed id marks a table-of-content entry built in Initialize; any other id is
            // looked up as an agenda section.
            if (agendaSection.Id == "TableOfContentId")
            {
                var tableOfContent = _agendaHelper.GetDuplicatedTableOfContent();
                var tableOfContentList = tableOfContent["TableOfContentId"];
                foreach (var indexToRemove in tableOfContentList)
                {
                    // Every slide in the group except the chosen one loses its table-of-content
                    // tag. For example, with indices 4, 8 and 12 and slide 8 chosen, slides 4 and
                    // 12 are untagged.
                    if (indexToRemove != agendaSection.SlideIndex)
                    {
                        ConstantsPpt.Instance.Application.ActivePresentation.Slides[indexToRemove].Tags.Delete("SYDAREL_AGENDA_TABLE_OF_CONTENT_SLIDE_TAG");
                    }
                }
            }
            else
            {

                // Duplicates are recomputed from the presentation rather than read from
                // Duplicates, so the slide indices match its current state. No selection handler
                // is needed here.
                var sectionsSlides = _agendaHelper.CreateAgendaSectionsViewModels(null, _agendaLevels);
                var duplicates = _agendaHelper.GetDuplicates(sectionsSlides);

                // The section id must still be a key in the recomputed dictionary, or the indexer
                // throws KeyNotFoundException.
                var duplicateSections = duplicates[agendaSection.Id];
                foreach (var duplicateSection in duplicateSections)
                {
                    if (duplicateSection.SlideIndex != agendaSection.SlideIndex)
                    {
                        //remove tag
                        ConstantsPpt.Instance.Application.ActivePresentation.Slides[duplicateSection.SlideIndex].Tags.Delete("SYDAREL_AGENDA_SLIDE_TAG");
                    }
                }
            }

            // Rebuilds Duplicates from the updated tags so the view reflects the removal; if
            // nothing remains, Initialize calls Close.
            Initialize();
        }
    }
}
