/*
 * Forwards the update-needed flag to the last non-null state updater registered. Until one is
 * registered, IsUpdateNeeded returns false and SetUpdateNeeded does nothing.
 */
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Agenda
{
    internal class AgendaStateServicePpt : IAgendaStateService
    {
        private IAgendaStateUpdater _agendaState;

        public bool IsUpdateNeeded()
        {
            return _agendaState?.UpdateNeeded ?? false;
        }
        public void SetUpdateNeeded(bool updateNeeded)
        {
            if (_agendaState == null) return;
            _agendaState.UpdateNeeded = updateNeeded;
        }
        public void Register(IAgendaStateUpdater agendaState)
        {
            if (agendaState == null) return;
            _agendaState = agendaState;
        }
    }
}
