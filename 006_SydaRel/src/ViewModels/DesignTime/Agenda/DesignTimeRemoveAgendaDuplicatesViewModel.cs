/*
 * Builds sample data for the designer. Key "1" maps to two sections and key "2" to three, each
 * group sharing one id and title; GetAsDuplicates turns them into AgendaDuplicate items stored in
 * Duplicates.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SydaRel.Model.Agenda;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.ViewModels.DesignTime.Agenda
{
    class DesignTimeRemoveAgendaDuplicatesViewModel : RemoveAgendaDuplicatesViewModel
    {
        public DesignTimeRemoveAgendaDuplicatesViewModel() : base(null, null, null, null)
        {
            var root = new RootSectionViewModel();
            // Within a group, entries differ only in their fifth argument, numbered 1 to 5 across
            // both groups, and all hang off the same root.
            var duplicates = new Dictionary<string, List<PuAgendaSectionViewModel>>()
            {
                {"1", new List<PuAgendaSectionViewModel>(){new PuAgendaSectionViewModel("1", "Title 1", 0,0,1,"1", root, null, null, null, null, null), new PuAgendaSectionViewModel("1", "Title 1",0,0, 2, "1", root, null, null, null, null, null)}},
                {"2", new List<PuAgendaSectionViewModel>(){new PuAgendaSectionViewModel("2", "Title 2",0,0, 3, "2", root, null, null, null, null, null),new PuAgendaSectionViewModel("2", "Title 2",0,0, 4, "2", root, null, null, null, null, null),new PuAgendaSectionViewModel("2", "Title 2",0,0, 5, "2", root, null, null, null, null, null)}}
            };

            var agendaDuplicates = GetAsDuplicates(duplicates);

            Duplicates = new ObservableCollection<AgendaDuplicate>(agendaDuplicates);
        }
    }
}
