/*
 * Binds one PowerPoint language identifier to an action whose Name is a fixed prefix plus that id.
 * Execute resolves the id through the language service and passes the result, with the UI updater
 * and settings, to PptActions.ChangeLanguage. Every keyboard member reads _puKeys, which the
 * constructor creates only when GetKey returns a key other than Key.None; otherwise no key press
 * is accepted and the shortcut texts are empty. Shortcut editing is off.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using ZaltaVan.Model.CustomUI.Interfaces;
using SydaRel.Model.Languages;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Actions;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;

namespace SydaRel.Model.Actions
{
    internal class LanguageAction : IPuAction
    {
        /// <summary>
        /// Joined with the language id in Name, so an id of "fr" gives "language.change_fr".
        /// </summary>
        private const string NAME = "language.change_";

        private readonly ICustomUiUpdater _customUiUpdater;
        private readonly string _pptLanguageId;
        private readonly IPptLanguageService _pptLanguageService;
        private readonly PuKeys _puKeys;
        private readonly IUserSettingsManagerPpt _userSettingsPpt;

        public LanguageAction(string pptLanguageId, ICustomUiUpdater customUiUpdater, IUserSettingsManagerPpt userSettingsPpt,
            IPptLanguageService pptLanguageService)
        {
            _pptLanguageId = pptLanguageId;
            _customUiUpdater = customUiUpdater;
            _userSettingsPpt = userSettingsPpt;
            _pptLanguageService = pptLanguageService;
            // A Ctrl+Alt shortcut is built only for a mapped key; otherwise _puKeys stays null.
            var key = GetKey(pptLanguageId);
            if (key != Key.None)
            {
                _puKeys = new PuKeys(new KeyString(ModifierKeys.Alt | ModifierKeys.Control, key));
            }
        }

        public string Name => NAME + _pptLanguageId;

        public bool AcceptKeys(ModifierKeys keyModifier, Key key)
        {
            // A null _puKeys yields false, so without a shortcut this action claims no key press.
            return _puKeys?.Accept(keyModifier, key) ?? false;
        }

        public void Execute(object argument)
        {
            // Failures from the id lookup or the change are logged and swallowed, so they do not
            // reach whoever dispatched the action.
            try
            {
                PptActions.ChangeLanguage(_pptLanguageService.GetPptLanguageFromLanguageId(_pptLanguageId), _customUiUpdater, _userSettingsPpt,
                    _pptLanguageService);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        public string GetKeyboardShortcut()
        {
            return _puKeys?.ToString() ?? string.Empty;
        }

        public string GetKeyboardShortcutInvariant()
        {
            return _puKeys?.ToStringInvariant() ?? string.Empty;
        }

        public string GetHelpLink()
        {
            return string.Empty;
        }

        /// <summary>
        /// Because keys are not editable, ModifyKeyboardShortcut and RemoveKeyboardShortcut are
        /// left as no-ops.
        /// </summary>
        public bool IsKeysEditable => false;

        public void ModifyKeyboardShortcut(PuKeys newKeys)
        {
        }

        public void RemoveKeyboardShortcut()
        {
        }

        public bool IsDefaultKeysAutoRestored => false;

        /// <summary>
        /// Returns Key.None whatever the id, which leaves _puKeys null in the constructor.
        /// </summary>
        private Key GetKey(string pptLanguageId)
        {
            return Key.None;
        }
    }
}
