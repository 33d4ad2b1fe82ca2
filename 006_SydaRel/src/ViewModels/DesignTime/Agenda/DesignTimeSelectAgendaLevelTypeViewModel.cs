using SydaRel.Model.Agenda;
using SydaRel.ViewModels.Agenda;
using SydaRel.ViewModels.Agenda.SectionNumbers;
using SelectAgendaLevelTypeViewModel = SydaRel.ViewModels.Agenda.SectionNumbers.SelectAgendaLevelTypeViewModel;

namespace SydaRel.ViewModels.DesignTime.Agenda
{
    /// <summary>
    /// Design-time sample for the agenda level type dialog.
    /// </summary>
    class DesignTimeSelectAgendaLevelTypeViewModel : SelectAgendaLevelTypeViewModel
    {
        public DesignTimeSelectAgendaLevelTypeViewModel()
        {
        }
    }
}
