/*
 * Declares a shared update-needed flag with a getter and a setter, plus registration of
 * IAgendaStateUpdater instances.
 */
using Microsoft.Extensions.DependencyInjection;
using ZaltaVan.Model;
using SydaRel.Model.Agenda.Breadcrumb;
using SydaRel.Model.Agenda.TableOfContent;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Agenda
{
    internal interface IAgendaStateService
    {
        bool IsUpdateNeeded();
        void SetUpdateNeeded(bool updateNeeded);
        void Register(IAgendaStateUpdater agendaState);
    }
}
