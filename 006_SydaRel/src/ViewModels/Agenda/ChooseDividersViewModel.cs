/*
 * Backs a picker for one of three agenda divider styles, each shown as a preview image. One
 * command takes the picked style as its parameter, stores it, marks that a choice was made and
 * calls Close. A caller reads HasChosen and AgendaDividerType afterwards.
 */
using System.Windows.Input;
using SydaRel.Model.Agenda;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;

namespace SydaRel.ViewModels.Agenda
{
    public class ChooseDividersViewModel : MainViewModel
    {

        public System.Windows.Media.ImageSource Divider1Image => ResourcesManager.GetImageSource("Agenda_divider_1.png");
        public System.Windows.Media.ImageSource Divider2Image => ResourcesManager.GetImageSource("Agenda_divider_2.png");
        public System.Windows.Media.ImageSource Divider3Image => ResourcesManager.GetImageSource("Agenda_divider_3.png");
        /// <summary>
        /// Stays false unless the select command ran, which lets a reader tell a dismissal from a
        /// choice; in that case AgendaDividerType is still Divider1.
        /// </summary>
        public bool HasChosen { get; set; } = false;
        public AgendaDividerType AgendaDividerType { get; set; } = AgendaDividerType.Divider1;

        private CustomRelayCommand<AgendaDividerType> _selectAgendaDividerTypeCommand;
        public ICommand SelectAgendaDividerTypeCommand
        {
            get { return _selectAgendaDividerTypeCommand ?? (_selectAgendaDividerTypeCommand = new CustomRelayCommand<AgendaDividerType>(SelectAgendaDividerType)); }
        }

        private void SelectAgendaDividerType(AgendaDividerType agendaDividerType)
        {
            HasChosen = true;
            AgendaDividerType = agendaDividerType;
            Close();
        }
    }
}
