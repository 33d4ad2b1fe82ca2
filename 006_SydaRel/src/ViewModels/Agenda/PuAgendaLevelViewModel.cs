/*
 * Wraps one PuAgendaLevel as a display row: it shows the level as a one-based number and maps the
 * level's numbering type to a preview image.
 */
using System.Windows.Media;
using SydaRel.Model.Agenda;
using ZaltaVan.Model.Resources;

namespace SydaRel.ViewModels.Agenda
{
    public class PuAgendaLevelViewModel
    {
        /// <summary>
        /// Changes made to this model elsewhere show up in these getters, but the class raises no
        /// change events for bindings to react to.
        /// </summary>
        public PuAgendaLevel PuAgendaLevel { get; set; }
        /// <summary>
        /// Level is zero-based, so a level stored as 0 is shown as 1.
        /// </summary>
        public int DisplayLevel => PuAgendaLevel.Level + 1;

        public ImageSource Image
        {
            get
            {
                switch (PuAgendaLevel.Type) 
                {
                    case AgendaLevelType.None:
                        return ResourcesManager.GetImageSource("None.png");
                    case AgendaLevelType.NumbersDot:
                        return ResourcesManager.GetImageSource("NumbersDot.png");
                    case AgendaLevelType.NumbersParenthesis:
                        return ResourcesManager.GetImageSource("NumbersParenthesis.png");
                    case AgendaLevelType.RomanMaj:
                        return ResourcesManager.GetImageSource("RomanMaj.png");
                    case AgendaLevelType.LettersMajDot:
                        return ResourcesManager.GetImageSource("LettersMajDot.png");
                    case AgendaLevelType.LettersMinParenthesis:
                        return ResourcesManager.GetImageSource("LettersMinParenthesis.png");
                    case AgendaLevelType.LettersMinDot:
                        return ResourcesManager.GetImageSource("LettersMinDot.png");
                    case AgendaLevelType.RomanMin:
                        return ResourcesManager.GetImageSource("RomanMin.png");
                    // Any type value not listed above, such as a number outside the defined
                    // members, throws instead of returning an image.
                    default:
                        throw new System.ArgumentOutOfRangeException();
                }
            }
        }

        public PuAgendaLevelViewModel(PuAgendaLevel puAgendaLevel)
        {
            PuAgendaLevel = puAgendaLevel;
        }
    }
}
