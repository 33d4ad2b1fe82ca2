/*
 * Shows a window for removing duplicate agenda entries. It passes the agenda levels, helpers and a
 * selection-change handler straight to its view model, initializes it, and binds it.
 */
using System;
using System.Collections.Generic;
using SydaRel.Model.Agenda;
using SydaRel.Model.COM;
using SydaRel.ViewModels.Agenda;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;

namespace SydaRel.Views.Agenda
{
    public partial class RemoveAgendaDuplicatesView : BaseWindow
    {
        internal RemoveAgendaDuplicatesView(IAgendaHelper agendaHelper, EventHandler<PuSlideSectionViewModel> onIsSelectedChange, List<AgendaLevel> agendaLevels, ISlideHelper slideHelper)
        {
            InitializeComponent();

            Icon = ResourcesManager.GetImageSource("agenda_110x110.png");

            // onIsSelectedChange is handed through unchanged, so the caller is notified whenever a
            // section's selection changes.
            var viewModel = new RemoveAgendaDuplicatesViewModel(agendaHelper, onIsSelectedChange, agendaLevels, slideHelper);
            viewModel.Initialize();
            DataContext = viewModel;

            // Closing is delegated to the window unless the view model already has a Close
            // delegate.
            viewModel.Close ??= Close;
        }

        protected override string PuTitle => Translations.REMOVE_AGENDA_DUPLICATES;
    }
}
