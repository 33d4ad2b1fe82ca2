using System.Windows;
using System.Windows.Media;

namespace CalreNix.Themes
{
    class WordThemeResources
    {
        /// <summary>
        /// The background color of the profile bar
        /// </summary>
        public static readonly Color WordBackgroundColor = (Color)ColorConverter.ConvertFromString("#41A5EE");

        /// <summary>
        /// It creates the styles and resources for the all the main Editing Modes for Word.
        /// </summary>
        /// <remarks>After that, you only need to put "{StaticResource MyResourceName}"
        /// in the XAML</remarks>
        public static ResourceDictionary GetWordThemeResourceDictionary()
        {
            // The dictionary is loaded from a pack URI into the CalreNix assembly, so the
            // XAML file must stay at Themes/WordTheme.xaml as a compiled resource.
            return new ResourceDictionary { Source = new System.Uri("/CalreNix;component/Themes/WordTheme.xaml", System.UriKind.RelativeOrAbsolute) };
        }
    }
}
