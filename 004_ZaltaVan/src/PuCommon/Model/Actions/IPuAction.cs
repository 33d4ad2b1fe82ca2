using System.Windows.Input;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// A command of the add-in or of Office, found by its name, run from the ribbon, the command
    /// centre or a keyboard shortcut.
    /// </summary>
    public interface IPuAction
    {
        string Name { get; }

        /// <summary>
        /// True when the keys pressed are this action's shortcut.
        /// </summary>
        bool AcceptKeys(ModifierKeys keyModifier, Key key);

        void Execute(object argument);

        string GetKeyboardShortcut();

        string GetKeyboardShortcutInvariant();

        string GetHelpLink();

        bool IsKeysEditable { get; }

        void ModifyKeyboardShortcut(PuKeys newKeys);

        void RemoveKeyboardShortcut();

        /// <summary>
        /// The default shortcut comes back by itself once the user's one is removed.
        /// </summary>
        bool IsDefaultKeysAutoRestored { get; }
    }
}
