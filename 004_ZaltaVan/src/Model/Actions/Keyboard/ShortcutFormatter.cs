using PuCommon.Model.Actions;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.Actions.Keyboard
{
    /// <summary>
    /// Adds an action's keyboard shortcut to a tip text, as "Text (Ctrl+Shift+A)".
    /// </summary>
    public static class ShortcutFormatter
    {
        /// <summary>
        /// The text stays as it is when the action has no shortcut, or when user settings are
        /// given and the add-in's shortcuts are switched off in them.
        /// </summary>
        public static string AppendShortcut(this string text, IPuAction action, IUserSettingsManagerPu userSettings = null)
        {
            if (userSettings != null && !userSettings.ActivateZaltaVanShortcuts)
            {
                return text;
            }

            var shortcut = action.GetKeyboardShortcut();
            return string.IsNullOrEmpty(shortcut) ? text : $"{text} ({shortcut})";
        }
    }
}
