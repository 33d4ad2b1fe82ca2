/*
 * Acts as the fixed top node of the agenda section tree, with a constant id, level 0, and an
 * ordered children collection that AddChild appends to.
 */
using System.Collections.ObjectModel;

namespace SydaRel.ViewModels.Agenda
{
    class RootSectionViewModel : IAgendaSection
    {
        public string Id => "ROOT_SECTION";

        public ObservableCollection<PuSlideSectionViewModel> Children { get;} = new ObservableCollection<PuSlideSectionViewModel>();

        public bool IsRootSection => true;

        public bool HasChildren => Children is {Count: > 0};

        public int Level => 0;

        public void AddChild(PuSlideSectionViewModel puSlideSectionViewModel)
        {
            Children.Add(puSlideSectionViewModel);
        }
    }
}
