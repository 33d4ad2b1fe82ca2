using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.UserSettings;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Keys provider of an add-in's own actions: the add-in lists its defaults by action id; an id it
    /// does not list has no default shortcut.
    /// </summary>
    public class PuKeysProvider : KeysProvider
    {
        public PuKeysProvider(IShortcutSettingsRegister shortcutSettingsRegister) : base(shortcutSettingsRegister)
        {
        }

        public PuKeysProvider(IPuServiceProvider serviceProvider)
            : this(serviceProvider?.GetService<IShortcutSettingsRegister>())
        {
        }

        public override PuKeys GetDefaultKeys(string actionId)
        {
            return null;
        }
    }
}
