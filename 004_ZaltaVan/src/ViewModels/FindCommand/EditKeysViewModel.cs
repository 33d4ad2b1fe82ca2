using System;
using System.Windows;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Inputs;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Interfaces;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using ZaltaVan.Model.CustomUI.Mso;
using PuCommon.Model.Localization;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.FindCommand
{
    /// <summary>
    /// Edits the shortcut of one action: a new key combination is checked for conflicts, confirmed
    /// with the user when taken, then stored on the action and in the settings register.
    /// </summary>
    public class EditKeysViewModel : MainViewModel
    {
        private readonly IPuAction _action;
        private readonly IMsoCommandsSearch _msoCommandsSearch;
        private readonly IShortcutSettingsRegister _shortcutSettingsRegister;
        private readonly IMessenger _messenger;
        private string _keyboardShortcut;
        private string _conflictedCommandName;
        private bool _isDefault;
        private ILocalizedString _keyString;

        public EditKeysViewModel(IPuAction action, IMsoCommandsSearch msoCommandsSearch,
            IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger)
        {
            _action = action;
            _msoCommandsSearch = msoCommandsSearch;
            _shortcutSettingsRegister = shortcutSettingsRegister;
            _messenger = messenger;
            // Starts disabled; the second argument is the can-execute result, so the button only
            // acts through SetToDefault calls made in code.
            SetToDefaultCommand = new RelayCommand(SetToDefault, false);
            KeyboardShortcut = action.GetKeyboardShortcut();
            IsDefault = _shortcutSettingsRegister.IsDefaultShortcutAssigned(action.Name);
        }

        public string KeyboardShortcut { get => _keyboardShortcut; set => SetProperty(ref _keyboardShortcut, value); }

        public string ConflictedCommandName
        {
            get => _conflictedCommandName;
            set
            {
                SetProperty(ref _conflictedCommandName, value);
                // The tooltip text is built from the conflicting name, so it must be refreshed
                // whenever that name changes.
                RaisePropertyChanged(nameof(ConflictedShortcutTooltip));
            }
        }

        public bool IsDefault
        {
            get => _isDefault;
            set => SetProperty(ref _isDefault, value);
        }

        public string ConflictedShortcutTooltip =>
            string.Format(Translations.THIS_SHORTCUT_IS_ALREADY_ASSIGNED_TO_COMMAND_X, ConflictedCommandName);

        public ICommand SetToDefaultCommand { get; }

        public void SetToDefault()
        {
            // Read before the restore; afterwards the action already reports the default keys and
            // the freed shortcut could not be announced.
            string previousShortcut = _action.GetKeyboardShortcutInvariant();
            var keys =_shortcutSettingsRegister.RestoreDefaultShortcut(_action.Name);
            _action.ModifyKeyboardShortcut(keys);
            KeyboardShortcut = _action.GetKeyboardShortcut();
            IsDefault = true;
            ShortcutSaved(previousShortcut);
        }

        public void RemoveShortcut()
        {
            _action.RemoveKeyboardShortcut();
            _shortcutSettingsRegister.RemoveShortcut(_action.Name);
            // Removing may leave the default in place or not, so the flag is asked of the register
            // instead of set to false.
            IsDefault = _shortcutSettingsRegister.IsDefaultShortcutAssigned(_action.Name);
            KeyboardShortcut = string.Empty;
        }

        public event EventHandler<bool> OnCloseEditor;
        public event EventHandler<bool> OnToggleEditMode;

        private void ShortcutCancelled()
        {
            OnCloseEditor?.Invoke(this, true);
        }

        private void ShortcutSaved(string previousShortcut)
        {
            OnCloseEditor?.Invoke(this, false);
            // An action that had no shortcut frees nothing, so no release message is sent for it.
            if (!string.IsNullOrEmpty(previousShortcut))
            {
                _messenger.Send(ShortcutChangedMessage.ShortcutReleasedMessage(previousShortcut));
            }
        }

        private void HandleNewKeys()
        {
            // Pressing the current shortcut again, or editing a command whose keys are fixed,
            // closes the editor without saving.
            if (KeyboardShortcut == _action.GetKeyboardShortcut() || !_action.IsKeysEditable)
            {
                ShortcutCancelled();
                return;
            }

            if (!ShouldSaveShortcut())
            {
                ShortcutCancelled();
                return;
            }

            var previousShortcut = _action.GetKeyboardShortcutInvariant();

            // Without a captured key string the stored keys would be empty, so this case is
            // treated as removal.
            if (string.IsNullOrEmpty(KeyboardShortcut) || _keyString == null)
            {
                RemoveShortcut();
            }
            else
            {
                SaveShortcut();
            }

            // Other editors are told the old shortcut is free only after the new one is stored.
            ShortcutSaved(previousShortcut);
        }

        private void SaveShortcut()
        {
            var keyCombination = CreateKeys();
            _action.ModifyKeyboardShortcut(keyCombination);
            _shortcutSettingsRegister.SetShortcut(_action.Name, keyCombination);
            IsDefault = _shortcutSettingsRegister.IsDefaultShortcutAssigned(_action.Name);
        }

        private bool ShouldSaveShortcut()
        {
            // No conflict found means no question is asked.
            if (string.IsNullOrEmpty(ConflictedCommandName))
            {
                return true;
            }

            var dialogResult = MessageBox.Show(
                string.Format(Translations.MESSAGE_BOX_TEXT_THIS_SHORTCUT_IS_CURRENTLY_USED_BY_X_R_NARE_YOU_SURE_TO_OVERRIDE_THE_EXISTING_SHORTCUT,
                    ConflictedCommandName),
                Translations
                    .MESSAGE_BOX_TITLE_THIS_SHORTCUT_IS_CURRENTLY_USED_BY_X_R_NARE_YOU_SURE_TO_OVERRIDE_THE_EXISTING_SHORTCUT,
                MessageBoxButton.YesNo);

            if (dialogResult == MessageBoxResult.No)
            {
                // Declining puts the displayed text back to the action's current shortcut.
                KeyboardShortcut = _action.GetKeyboardShortcut();
                return false;
            }

            // Tells the editor of the conflicting command to give up its keys before this one
            // takes them.
            _messenger.Send(ShortcutChangedMessage.ConflictedMessage(ConflictedCommandName));

            return true;
        }

        protected override void DoCancel()
        {
            OnCloseEditor?.Invoke(this, true);
        }

        public void Cancel()
        {
            DoCancel();
        }

        private PuKeys CreateKeys()
        {
            // Falls back to empty keys when nothing was captured.
            return new PuKeys(_keyString ?? NotLocalizedString.Empty());
        }

        public void SetKeys(ModifierKeys keyModifier, Key key)
        {
            // A key without Ctrl, Alt or Shift counts as clearing the shortcut, e.g. pressing
            // plain Delete removes it.
            if (keyModifier == ModifierKeys.None)
            {
                KeyboardShortcut = string.Empty;
                ConflictedCommandName = string.Empty;
                HandleNewKeys();

                return;
            }

            _keyString = new KeyString(keyModifier, key);
            KeyboardShortcut = _keyString.GetString();

            // The add-in's own register is checked first, then the office built-in commands; a
            // match on this same action is not a conflict.
            if ((_shortcutSettingsRegister.ShortcutExists(this.CreateKeys(), out var commandName)
                || _msoCommandsSearch.ShortcutExists(_keyboardShortcut, out commandName))
                && commandName != _action.Name)
            {
                ConflictedCommandName = commandName;
            }
            else
            {
                ConflictedCommandName = string.Empty;
            }

            HandleNewKeys();
        }

        public void ToggleEditMode(bool isEditing)
        {
            OnToggleEditMode?.Invoke(this, isEditing);
        }

        /// <summary>
        /// Called when another command frees a shortcut; this action takes it back only if it was
        /// its default.
        /// </summary>
        public void RestoreDefaultShortcut(string shortcutReleased)
        {
            if (_shortcutSettingsRegister.IsDefaultShortcut(_action.Name, shortcutReleased))
            {
                SetToDefault();
            }
        }
    }
}
