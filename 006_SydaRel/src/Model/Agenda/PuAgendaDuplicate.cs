/*
 * Bundles a list of image section view models under an id, labelled with the first section's
 * title.
 */
using System.Collections.Generic;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Agenda
{
    public class PuAgendaDuplicate
    {
        public string Id { get;  }
        public string Title { get; set; }
        public List<PuImageSectionViewModel> Duplicate { get; }

        public PuAgendaDuplicate(string id, List<PuImageSectionViewModel> duplicate)
        {
            Id = id;
            // With an empty list no title is copied, so Title stays null until a caller assigns
            // it.
            if (duplicate.Count > 0)
            {
                Title = duplicate[0].Title;
            }
           
            Duplicate = duplicate;
        }
    }
}
