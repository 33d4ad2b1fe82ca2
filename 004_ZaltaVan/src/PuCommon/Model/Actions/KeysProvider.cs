using ZaltaVan.Model.UserSettings;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// The default shortcuts of one keyboard language, by action id, and the shortcut an action
    /// has now: the user's one when set in the shortcut settings, else its default.
    /// </summary>
    public abstract class KeysProvider
    {
        protected KeysProvider(IShortcutSettingsRegister shortcutSettingsRegister)
        {
            ShortcutSettingsRegister = shortcutSettingsRegister;
        }

        protected IShortcutSettingsRegister ShortcutSettingsRegister { get; }

        /// <summary>
        /// The default shortcut of <paramref name="actionId"/>; null when it has none.
        /// </summary>
        public abstract PuKeys GetDefaultKeys(string actionId);

        /// <summary>
        /// The shortcut <paramref name="actionId"/> has now. Its default is recorded in the shortcut
        /// settings first, so it can be restored later.
        /// </summary>
        public PuKeys GetKeys(string actionId)
        {
            var defaultKeys = GetDefaultKeys(actionId);
            if (ShortcutSettingsRegister == null) return defaultKeys ?? PuKeys.Empty;
            if (defaultKeys != null) ShortcutSettingsRegister.SetDefaultShortcut(actionId, defaultKeys);
            return ShortcutSettingsRegister.GetShortcut(actionId) ?? defaultKeys ?? PuKeys.Empty;
        }
    }
}
