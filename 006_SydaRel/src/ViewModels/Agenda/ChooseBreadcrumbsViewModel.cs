using System.Windows.Input;
using SydaRel.Model.Agenda;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;

namespace SydaRel.ViewModels.Agenda
{
    /// <summary>
    /// Dialog model for picking a breadcrumb style, as the divider dialog's: the caller reads
    /// HasChosen and AgendaBreadcrumbType after the dialog closes; HasChosen stays false if the user
    /// closes it without picking.
    /// </summary>
    public class ChooseBreadcrumbsViewModel : MainViewModel
    {
        public bool HasChosen { get; set; }
        public AgendaBreadcrumbType AgendaBreadcrumbType { get; set; } = AgendaBreadcrumbType.Breadcrumb1;

        private CustomRelayCommand<AgendaBreadcrumbType> _selectAgendaBreadcrumbTypeCommand;
        public ICommand SelectAgendaBreadcrumbTypeCommand =>
            _selectAgendaBreadcrumbTypeCommand ??= new CustomRelayCommand<AgendaBreadcrumbType>(SelectAgendaBreadcrumbType);

        private void SelectAgendaBreadcrumbType(AgendaBreadcrumbType agendaBreadcrumbType)
        {
            HasChosen = true;
            AgendaBreadcrumbType = agendaBreadcrumbType;
            Close();
        }
    }
}
