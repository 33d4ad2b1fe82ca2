/*
 * Turns a key press into an action run. It returns false without acting when PowerUser shortcuts
 * are off in settings, when no modifier is held, or when no registered action accepts the chord.
 * Otherwise it counts the press as feature usage, runs the first matching action with a null
 * argument and returns true. An exception from either step is logged and turned into false.
 */
using System;
using System.Linq;
using System.Windows.Input;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.Model.Actions
{
    public class PuKeyboardShortcutsDispatcher : IKeyboardShortcutDispatcher
    {
        private readonly IUserSettingsManagerPu _userSettingsManager;
        private readonly IPuActionRegister _actionRegister;

        public PuKeyboardShortcutsDispatcher(IUserSettingsManagerPu userSettingsManager,
            IPuActionRegister actionRegister)
        {
            _userSettingsManager = userSettingsManager;
            _actionRegister = actionRegister;
        }

        public bool Dispatch(ModifierKeys keyModifier, Key key)
        {
            if (!_userSettingsManager.ActivatePowerUserShortcuts)
            {
                return false;
            }

            // Unmodified keys such as plain Tab or F7 never reach the actions, even when one is
            // bound to them.
            if (keyModifier == ModifierKeys.None)
            {
                return false;
            }

            // When two actions accept the same chord, only the first in the register's enumeration
            // order runs.
            var shortcut = _actionRegister.GetActions().FirstOrDefault(keyboardShortcut =>
                keyboardShortcut.AcceptKeys(keyModifier, key));

            if (shortcut == null)
            {
                return false;
            }

            try
            {
                // The usage count is updated before Execute, so a press whose action then throws
                // is still counted.
                FeatureUsageHelper.Update(OfficeGlobals.Instance.PuOfficeApplication.FeatureUsageKeys.KeyboardShortcutPressed, 1);

                LogHelper.Trace($"Keyboard shortcut that was pressed: {shortcut.GetKeyboardShortcut()}");
                shortcut.Execute(null);

                return true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e, "", true,
                    "The keyboard shortcut didnt execute correctly to prevent an application crash it has been handled");
                return false;
            }
        }
    }
}
