using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.UserSettings
{
    /// <summary>
    /// Stores shortcut bindings per command id, alongside each command's default binding.
    /// </summary>
    public interface IShortcutSettingsRegister
    {
        /// <summary>
        /// Returns through commandId which command already holds these keys, for conflict checks.
        /// </summary>
        bool ShortcutExists(PuKeys shortcutKeys, out string commandId);
        PuKeys GetShortcut(string commandId);
        void SetShortcut(string commandId, PuKeys shortcutKeys);
        void RemoveShortcut(string commandId);
        void SetDefaultShortcut(string commandId, PuKeys shortcutKeys);
        /// <summary>
        /// Returns the restored keys so callers can refresh the shown binding.
        /// </summary>
        PuKeys RestoreDefaultShortcut(string commandId);
        bool IsDefaultShortcutAssigned(string commandId);
        bool IsDefaultShortcut(string commandId, string shortcutInvariant);
    }
}
