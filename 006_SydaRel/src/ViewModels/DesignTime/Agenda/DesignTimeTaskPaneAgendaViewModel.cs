/*
 * Feeds the agenda task pane designer a fixed state: a design-time service provider, design mode
 * on, sample margins and a flat list of sample sections. GetSections builds a tree under one
 * RootSectionViewModel. Each section gets its parent and a level number from 0 to 5 that matches
 * the depth shown in its title. It returns the sections in outline order, so the flat list reads
 * top to bottom like a nested agenda. Being internal static, it can be called without an instance.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ZaltaVan.ViewModels.DesignTime;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.ViewModels.DesignTime.Agenda
{
    class DesignTimeTaskPaneAgendaViewModel : TaskPaneAgendaViewModel
    {
        public DesignTimeTaskPaneAgendaViewModel()
            : base(new DesignTimeServiceProvider(), 200, 100)
        {
            IsDesignChecked = true;
            AllUiSections = GetSections();
            MarginLeft = 20;
            MarginRightPosition = 80;
            MarginTop = 20;
            MarginBottomPosition = 80;
        }

        internal static ObservableCollection<PuSlideSectionViewModel> GetSections()
        {
            // Top-level sections hang off this single root. Every other section points to the view
            // model it was created under, which fixes its place in the tree.
            var rootSection = new RootSectionViewModel();

            // Each id is a new upper-case GUID string, so ids differ within the list and change on
            // every call to GetSections.
            PuAgendaSectionViewModel section1 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1", 0, 0, 0, "", rootSection);
            PuAgendaSectionViewModel section11 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1.1", 1, 0, 0, "", section1);
            PuAgendaSectionViewModel section12 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1.2", 1, 0, 0, "", section1);
            PuAgendaSectionViewModel section121 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1.2.1", 2, 0, 0, "", section12);
            PuAgendaSectionViewModel section122 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1.2.2", 2, 0, 0, "", section12);
            PuAgendaSectionViewModel section1221 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1.2.2.1", 3, 0, 0, "", section122);
            PuAgendaSectionViewModel section1222 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1.2.2.2", 3, 0, 0, "", section122);
            PuAgendaSectionViewModel section12221 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1.2.2.2.1", 4, 0, 0, "", section1222);
            PuAgendaSectionViewModel section122211 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1.2.2.2.1.1", 5, 0, 0, "", section12221);

            // These are created after the 1.2.2 subtree, but only the collection below decides
            // list order, not creation order.
            PuAgendaSectionViewModel section123 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1.2.3", 2, 0, 0, "", section12);
            PuAgendaSectionViewModel section124 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1.2.4", 2, 0, 0, "", section12);
            PuAgendaSectionViewModel section13 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 1.3", 1, 0, 0, "", section1);

            PuAgendaSectionViewModel section2 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 2", 0, 0, 0, "", rootSection);
            PuAgendaSectionViewModel section3 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 3", 0, 0, 0, "", rootSection);
            PuAgendaSectionViewModel section4 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 4", 0, 0, 0, "", rootSection);
            PuAgendaSectionViewModel section5 = new PuAgendaSectionViewModel(Guid.NewGuid().ToString().ToUpper(), "Section 5", 0, 0, 0, "", rootSection);

            // Outline order means each section follows its parent or its previous sibling's
            // deepest descendant. For example, 1.2.2.2.1.1 comes before 1.2.3, and 1.3 comes after
            // 1.2.4.
            return new ObservableCollection<PuSlideSectionViewModel>(new List<PuSlideSectionViewModel>()
            {
                section1,
                section11,
                section12,
                section121,
                section122,
                section1221,
                section1222,
                section12221,
                section122211,
                section123,
                section124,
                section13,
                section2,
                section3,
                section4,
                section5
            });
        }
    }
}
