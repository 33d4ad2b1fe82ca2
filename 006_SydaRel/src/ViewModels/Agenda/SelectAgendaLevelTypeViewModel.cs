/*
 * Backs the dialog that picks the numbering style for one agenda level. It offers one preview
 * image per style and one command that stores the picked AgendaLevelType, sets HasChosen and calls
 * Close. A caller should check HasChosen before using the type, which stays None when nothing is
 * picked.
 */
using System.Windows.Input;
using SydaRel.Model.Agenda;
using ZaltaVan.Model.Resources;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;

namespace SydaRel.ViewModels.Agenda
{
    public class SelectAgendaLevelTypeViewModel : MainViewModel
    {
        /// <summary>
        /// The image file names match those PuAgendaLevelViewModel uses for its rows, so the
        /// dialog's preview and the row's image agree for each style.
        /// </summary>
        public System.Windows.Media.ImageSource NoneImage => ResourcesManager.GetImageSource("None.png");
        public System.Windows.Media.ImageSource NumbersDotImage => ResourcesManager.GetImageSource("NumbersDot.png");
        public System.Windows.Media.ImageSource NumbersParenthesisImage => ResourcesManager.GetImageSource("NumbersParenthesis.png");
        public System.Windows.Media.ImageSource RomanMajImage => ResourcesManager.GetImageSource("RomanMaj.png");
        public System.Windows.Media.ImageSource LettersMajDotImage => ResourcesManager.GetImageSource("LettersMajDot.png");
        public System.Windows.Media.ImageSource LettersMinParenthesisImage => ResourcesManager.GetImageSource("LettersMinParenthesis.png");
        public System.Windows.Media.ImageSource LettersMinDotImage => ResourcesManager.GetImageSource("LettersMinDot.png");
        public System.Windows.Media.ImageSource RomanMinImage => ResourcesManager.GetImageSource("RomanMin.png");
        public bool HasChosen { get; set; } = false;
        public AgendaLevelType AgendaLevelType { get; set; } = AgendaLevelType.None;

        /// <summary>
        /// Always true; nothing in this class disables the selection.
        /// </summary>
        public bool CanExecute => true;

        private CustomRelayCommand<AgendaLevelType> _selectAgendaLevelTypeCommand;
        public ICommand SelectAgendaLevelTypeCommand
        {
            get
            {
                // Created on first read and then reused for every later binding.
                return _selectAgendaLevelTypeCommand ?? (_selectAgendaLevelTypeCommand = new CustomRelayCommand<AgendaLevelType>(SelectAgendaLevelType));
            }
        }

        private void SelectAgendaLevelType(AgendaLevelType agendaLevelType)
        {
            HasChosen = true;
            AgendaLevelType = agendaLevelType;
            Close();
        }
    }
}
