/*
 * Pairs a shortcut's text with its explanation; both are plain settable strings with no checks on
 * their values.
 */
namespace ZaltaVan.Model.Shortcuts
{
    public class Shortcut
    {
        public Shortcut(string shortcutString, string explications)
        {
            ShortcutString = shortcutString;
            Explications = explications;
        }

        public string ShortcutString { get; set; }

        public string Explications { get; set; }
    }
}
