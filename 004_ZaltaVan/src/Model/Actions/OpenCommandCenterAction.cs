/*
 * Keyboard-bindable action for opening the command center, whose shortcut lives in a mutable
 * PuKeys field while subclasses supply Execute. The keys start from the shortcut stored under the
 * name OpenCommandCenterAction, or Empty when none is stored. They can later be replaced or
 * cleared, which is what PuActionRegister.ShortcutSettingsRegisterChanged does.
 */
using ZaltaVan.Model.Services;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Contracts;
using System.Windows.Input;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.Actions
{
    public abstract class OpenCommandCenterAction : IPuAction
    {
        private PuKeys _keys;

        protected OpenCommandCenterAction(IPuServiceProvider serviceProvider)
        {
            // Name comes from nameof and reads no fields, so it already gives the right value
            // inside the constructor.
            var defaultKeys = serviceProvider.GetService<IShortcutSettingsRegister>().GetShortcut(Name) ?? PuKeys.Empty;
            _keys = defaultKeys;
        }

        public abstract void Execute(object argument);

        public bool AcceptKeys(ModifierKeys keyModifier, Key key)
        {
            return _keys.Accept(keyModifier, key);
        }

        public string GetKeyboardShortcut()
        {
            return _keys.ToString();
        }

        public string GetKeyboardShortcutInvariant()
        {
            return _keys.ToStringInvariant();
        }

        public string GetHelpLink()
        {
            return HelpLinksHelper.GetHelpLink(nameof(OpenCommandCenterAction));
        }

        public bool IsKeysEditable => true;

        public string Name => nameof(OpenCommandCenterAction);

        public void ModifyKeyboardShortcut(PuKeys newKeys)
        {
            // Null or empty keys are rejected here; clearing the shortcut goes through
            // RemoveKeyboardShortcut instead.
            PuContract.RequiresNotNullNotEmpty(PuContract.CheckParam(newKeys, nameof(newKeys)), "");

            _keys = newKeys;
        }

        public void RemoveKeyboardShortcut()
        {
            _keys = PuKeys.Empty;
        }

        public bool IsDefaultKeysAutoRestored => false;
    }
}
