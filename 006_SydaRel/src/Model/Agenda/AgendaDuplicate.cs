/*
 * Wraps a list of section view models under an id and takes the title from the first entry of that
 * list.
 */
using System.Collections.Generic;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Agenda
{
    public class AgendaDuplicate
    {
        public AgendaDuplicate(string id, List<PuImageSectionViewModel> duplicate)
        {
            Id = id;
            // An empty list leaves Title null; the list reference passed in is stored as
            // Duplicate.
            if(duplicate.Count > 0)
            {
                Title = duplicate[0].Title;
            }
            Duplicate = duplicate;
        }
        public string Id { get; }
        public string Title { get; set; }

        public List<PuImageSectionViewModel> Duplicate { get; }
    }
}
