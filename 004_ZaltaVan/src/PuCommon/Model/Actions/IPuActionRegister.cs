using System.Collections.Generic;
using ZaltaVan.Model.UserSettings;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Holds the actions by unique id; shortcut changes are pushed to them.
    /// </summary>
    public interface IPuActionRegister : IPuActionProvider
    {
        void RegisterAction(string id, IPuAction action);

        void UnregisterAction(string id);

        IEnumerable<IPuAction> GetActions();

        void ShortcutSettingsRegisterChanged(IShortcutSettingsRegister shortcutSettingsRegister);
    }
}
