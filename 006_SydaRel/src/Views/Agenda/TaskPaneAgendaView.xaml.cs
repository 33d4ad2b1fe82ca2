/*
 * Hosts the agenda view in a task pane. It binds its view model at construction and defers the
 * view model's initialization to Initialize. Disposing the control disposes the view model.
 */
using System;
using System.Windows.Controls;
using ZaltaVan.Model.Services;
using ZaltaVan.Views.TaskPane;
using SydaRel.ViewModels.Agenda;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.Agenda
{
    public sealed partial class TaskPaneAgendaView : UserControl, ITaskPane, IDisposable
    {
        private readonly TaskPaneAgendaViewModel _viewModel;

        public TaskPaneAgendaView(IPuServiceProvider serviceProviderPpt)
        {
            _viewModel = new TaskPaneAgendaViewModel(serviceProviderPpt);
            // Here the DataContext is set before InitializeComponent, the reverse of the agenda
            // windows.
            DataContext = _viewModel;
            InitializeComponent();
        }

        public void Dispose()
        {
            // The control owns the view model it created, so it disposes it here.
            _viewModel.Dispose();
        }

        public void Initialize()
        {
            _viewModel.Initialize();
            // The flag is set only after Initialize returns, so it stays unset if initialization
            // throws.
            _viewModel.IsTaskPaneInitialized = true;
        }
    }
}
