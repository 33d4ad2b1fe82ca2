/*
 * Internal contract for a node in the agenda section tree: an id, a level, a root flag, and
 * children held in an ObservableCollection, so bound views see changes to it.
 */
using System.Collections.ObjectModel;

namespace SydaRel.ViewModels.Agenda
{
    internal interface IAgendaSection
    {
        string Id { get; }
        ObservableCollection<PuSlideSectionViewModel> Children { get; }
        bool HasChildren { get; }
        bool IsRootSection { get; }
        int Level { get; }

        void AddChild(PuSlideSectionViewModel puSlideSectionViewModel);
    }
}
