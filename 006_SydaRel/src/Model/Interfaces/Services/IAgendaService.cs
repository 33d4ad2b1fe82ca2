/*
 * Declares an agenda service that keeps an update-needed flag and registers agenda state updaters.
 */
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Interfaces.Services
{
    internal interface IAgendaService
    {
        bool IsUpdateNeeded();
        void SetUpdateNeeded(bool updateNeeded);
        void Register(IAgendaStateUpdater agendaState);

    }
}
