using PuCommon.Model.Actions;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.Actions.Keyboard
{
    /// <summary>
    /// The keys of built-in commands for an Office language with no provider of its own: no action
    /// has a default shortcut, so only those the user set in the shortcut settings apply.
    /// </summary>
    public class NoLanguageMsoKeysProvider : KeysProvider
    {
        public NoLanguageMsoKeysProvider(IPuServiceProvider serviceProvider) : base(serviceProvider.GetService<IShortcutSettingsRegister>())
        {
        }

        public override PuKeys GetDefaultKeys(string actionId) => null;

        public NoLanguageMsoKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(shortcutSettingsRegister)
        {
        }
    }
}
