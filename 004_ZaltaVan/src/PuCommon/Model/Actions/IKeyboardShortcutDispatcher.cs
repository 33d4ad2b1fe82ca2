using System.Windows.Input;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Runs the action whose shortcut was pressed; false when the keys are left to Office.
    /// </summary>
    public interface IKeyboardShortcutDispatcher
    {
        bool Dispatch(ModifierKeys keyModifier, Key key);
    }
}
