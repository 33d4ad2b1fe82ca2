/*
 * Keeps one registered agenda state object and reads or sets its update-needed flag through it;
 * until Register receives a non-null object, IsUpdateNeeded returns false and SetUpdateNeeded does
 * nothing.
 */
using System.Windows;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces.Services;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces.Services;
using SydaRel.ViewModels.Agenda;

namespace SydaRel.Model.Services
{
    internal class AgendaServicePpt : IAgendaService
    {
        private IAgendaStateUpdater _agendaState; 
        public bool IsUpdateNeeded()
        {
            return _agendaState?.UpdateNeeded ?? false;
        }

        public void SetUpdateNeeded(bool isUpdateNeeded)
        {
            if (_agendaState != null)
            {
                _agendaState.UpdateNeeded = isUpdateNeeded;
            }
        }

        /// <summary>
        /// A null argument is ignored, so it never clears a state registered earlier, while a
        /// second non-null call replaces the first.
        /// </summary>
        public void Register(IAgendaStateUpdater agendaState)
        {
            if (agendaState == null)
            {
                return;
            }

            _agendaState = agendaState;
        }
    }
}
