/*
 * Shows a window where the user picks an agenda level type. It binds a new view model, lets that
 * view model close the window, and exposes whether a choice was made and which one.
 */
using System.Diagnostics.CodeAnalysis;
using SydaRel.Model.Agenda;
using SydaRel.ViewModels.Agenda.SectionNumbers;
using ZaltaVan.Views.Common;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;

namespace SydaRel.Views.Agenda
{
    [SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", Justification = "We don't need to dispose objects inside if the class is instantiated it is.")]
    public partial class SelectAgendaLevelTypeView : BaseWindow
    {
        private readonly SelectAgendaLevelTypeViewModel _viewModel;

        public SelectAgendaLevelTypeView()
        {
            InitializeComponent();

            Icon = ResourcesManager.GetImageSource("agenda_110x110.png");

            // Unlike the other agenda windows, this view model takes no services and has no
            // Initialize call before binding.
            _viewModel = new SelectAgendaLevelTypeViewModel();
            DataContext = _viewModel;

            // Uses ??= so that a Close delegate the view model already has is not replaced.
            _viewModel.Close ??= Close;
        }

        protected override string PuTitle => Translations.SELECT_AGENDA_LEVEL;

        /// <summary>
        /// Check HasChosen before using AgendaLevelType.
        /// </summary>
        public bool HasChosen => _viewModel.HasChosen;
        public AgendaLevelType AgendaLevelType => _viewModel.AgendaLevelType;
    }
}
