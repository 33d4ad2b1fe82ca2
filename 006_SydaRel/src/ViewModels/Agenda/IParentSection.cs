/*
 * Contract for a section that owns child slide-section view models, exposing its id, its root
 * status and an observable child list that AddChild extends.
 */
using PuTranslations;
using System.Collections.ObjectModel;
using Constants = PuCommon.Model.Helpers.PuConstants;

namespace SydaRel.ViewModels.Agenda
{
    public interface IParentSection
    {
        string Id { get; }
        ObservableCollection<PuSlideSectionViewModel> Children { get; }
        bool HasChildren { get; }
        bool IsRootSection { get; }
        void AddChild(PuSlideSectionViewModel puSlideSectionViewModel);
    }
}
