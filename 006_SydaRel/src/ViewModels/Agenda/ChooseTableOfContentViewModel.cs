/*
 * Backs a picker for one of four agenda table-of-content styles, each shown through a preview
 * image. A single command takes the style as its parameter, stores it in AgendaTableOfContentType,
 * sets HasChosen and calls Close. If no selection is made, the two properties keep false and
 * TableOfContent1, so readers should check HasChosen before trusting the type.
 */
using System.Windows.Input;
using SydaRel.Model.Agenda;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;

namespace SydaRel.ViewModels.Agenda
{
    public class ChooseTableOfContentViewModel : MainViewModel
    {
        public System.Windows.Media.ImageSource TableOfContent1Image => ResourcesManager.GetImageSource("Agenda_table_of_content_1.png");
        public System.Windows.Media.ImageSource TableOfContent2Image => ResourcesManager.GetImageSource("Agenda_table_of_content_2.png");
        public System.Windows.Media.ImageSource TableOfContent3Image => ResourcesManager.GetImageSource("Agenda_table_of_content_3.png");
        public System.Windows.Media.ImageSource TableOfContent4Image => ResourcesManager.GetImageSource("Agenda_table_of_content_4.png");
        public bool HasChosen { get; set; } = false;
        public AgendaTableOfContentType AgendaTableOfContentType { get; set; } = AgendaTableOfContentType.TableOfContent1;

        private CustomRelayCommand<AgendaTableOfContentType> _selectAgendaTableOfContentTypeCommand;
        public ICommand SelectAgendaTableOfContentTypeCommand
        {
            // Created on first read and then reused, so every binding gets the same command
            // instance.
            get { return _selectAgendaTableOfContentTypeCommand ?? (_selectAgendaTableOfContentTypeCommand = new CustomRelayCommand<AgendaTableOfContentType>(SelectAgendaTableOfContentType)); }
        }

        private void SelectAgendaTableOfContentType(AgendaTableOfContentType agendaTableOfContentType)
        {
            HasChosen = true;
            AgendaTableOfContentType = agendaTableOfContentType;
            Close();
        }
    }
}
