/*
 * Edits the keyboard shortcut of one action. SetKeys takes a pressed key combination, looks for
 * the same shortcut on another command in the shortcut register and then in the MSO search, and
 * passes the result to HandleNewKeys. HandleNewKeys cancels, removes or saves: a conflict needs
 * the user's confirmation in a message box, and a save updates both the action and the register.
 * OnCloseEditor reports true for a cancel and false for a save, and the messenger announces a
 * replaced or released shortcut so other editors can react through RestoreDefaultShortcut.
 */
using System;
using System.Windows.Input;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.CustomUI.Mso;
using ZaltaVan.Model.Actions;
using PuCommon.Model.IO;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.CommandCenter
{
    public class EditKeysViewModel : MainViewModel
    {
        private readonly IPuAction _action;
        private readonly IMessenger _messenger;
        private readonly IMsoCommandsSearch _msoCommandsSearch;
        private readonly IShortcutSettingsRegister _shortcutSettingsRegister;
        private string _keyboardShortcut;
        private PuCommon.Model.Localization.ILocalizedString? _keyString;
        private string _conflictedCommandName;
        private bool _isDefault;

        public EditKeysViewModel(IPuAction action,
                                 IMsoCommandsSearch msoCommandsSearch,
                                 IShortcutSettingsRegister shortcutSettingsRegister,
                                 IMessenger messenger)
        {
            _action = action;
            _msoCommandsSearch = msoCommandsSearch;
            _shortcutSettingsRegister = shortcutSettingsRegister;
            _messenger = messenger;
            // The second RelayCommand argument is MvvmLight's keepTargetAlive flag, set to false
            // here.
            SetToDefaultCommand = new RelayCommand(SetToDefault, false);
            KeyboardShortcut = action.GetKeyboardShortcut();
            // IsDefault starts as the register's answer for this action's name.
            IsDefault = _shortcutSettingsRegister.IsDefaultShortcutAssigned(action.Name);
        }

        #region Properties

        public string KeyboardShortcut
        {
            get => _keyboardShortcut;
            set => SetProperty(ref _keyboardShortcut, value);
        }

        /// <summary>
        /// Raises a change for ConflictedShortcutTooltip too, because the tooltip is computed from
        /// this name.
        /// </summary>
        public string ConflictedCommandName
        {
            get => _conflictedCommandName;
            set
            {
                SetProperty(ref _conflictedCommandName, value);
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

        #endregion Properties

        /// <summary>
        /// The old shortcut is read in invariant form before the default is restored, so the
        /// message that releases it names the shortcut that was actually replaced.
        /// </summary>
        public void SetToDefault()
        {
            string previousShortcut = _action.GetKeyboardShortcutInvariant();
            PuKeys newShortcut = _shortcutSettingsRegister.RestoreDefaultShortcut(_action.Name);
            _action.ModifyKeyboardShortcut(newShortcut);
            KeyboardShortcut = _action.GetKeyboardShortcut();
            IsDefault = true;
            ShortcutSaved(previousShortcut);
        }

        /// <summary>
        /// IsDefault is asked again after removal instead of being set to false, so the register
        /// decides what counts as default.
        /// </summary>
        public void RemoveShortcut()
        {
            _action.RemoveKeyboardShortcut();
            _shortcutSettingsRegister.RemoveShortcut(_action.Name);
            IsDefault = _shortcutSettingsRegister.IsDefaultShortcutAssigned(_action.Name);
            KeyboardShortcut = string.Empty;
        }

        private void ShortcutCancelled()
        {
            OnCloseEditor?.Invoke(this, true);
        }

        /// <summary>
        /// The editor is closed first. A release message is sent only when a shortcut existed
        /// before; for example, a first assignment with no previous keys sends nothing.
        /// </summary>
        private void ShortcutSaved(string? previousShortcut)
        {
            OnCloseEditor?.Invoke(this, false);

            if (!string.IsNullOrEmpty(previousShortcut))
            {
                _messenger.Send(ShortcutChangedMessage.ShortcutReleasedMessage(previousShortcut));
            }
        }

        /// <summary>
        /// An unchanged shortcut, or an action whose keys are not editable, closes the editor as
        /// cancelled without touching the register.
        /// </summary>
        private void HandleNewKeys()
        {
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

            string previousShortcut = _action.GetKeyboardShortcutInvariant();

            // An empty shortcut, or no captured key string, means removal. This happens when
            // SetKeys was called with no modifier.
            if (string.IsNullOrEmpty(KeyboardShortcut) || _keyString == null)
            {
                RemoveShortcut();
            }
            else
            {
                SaveShortcut();
            }

            ShortcutSaved(previousShortcut);
        }

        private void SaveShortcut()
        {
            PuKeys newShortcut = CreateKeys();

            _action.ModifyKeyboardShortcut(newShortcut);
            _shortcutSettingsRegister.SetShortcut(_action.Name, newShortcut);
            IsDefault = _shortcutSettingsRegister.IsDefaultShortcutAssigned(_action.Name);
        }

        /// <summary>
        /// With no conflict it always saves. A conflict asks the user: No restores the displayed
        /// shortcut and cancels, and Yes sends the conflict message naming the other command before
        /// saving.
        /// </summary>
        private bool ShouldSaveShortcut()
        {
            if (string.IsNullOrEmpty(ConflictedCommandName))
            {
                return true;
            }

            if (HandyControl.Controls.MessageBox.Show(
                    string.Format(Translations.MESSAGE_BOX_TEXT_THIS_SHORTCUT_IS_CURRENTLY_USED_BY_X_R_NARE_YOU_SURE_TO_OVERRIDE_THE_EXISTING_SHORTCUT,
                                  ConflictedCommandName),
                    Translations.MESSAGE_BOX_TITLE_THIS_SHORTCUT_IS_CURRENTLY_USED_BY_X_R_NARE_YOU_SURE_TO_OVERRIDE_THE_EXISTING_SHORTCUT,
                    System.Windows.MessageBoxButton.YesNo)
                == System.Windows.MessageBoxResult.No)
            {
                KeyboardShortcut = _action.GetKeyboardShortcut();

                return false;
            }

            _messenger.Send(ShortcutChangedMessage.ConflictedMessage(ConflictedCommandName!));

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

        /// <summary>
        /// With no captured keys, it builds keys from an empty, non-localized string.
        /// </summary>
        private PuKeys CreateKeys()
        {
            return new PuKeys(_keyString ?? ZaltaVan.Model.FileTemplates.NotLocalizedString.Empty());
        }

        /// <summary>
        /// Without a modifier, the shortcut is cleared and handled as removal. A key string is
        /// checked for conflicts in the register first and in the MSO commands second, and a match
        /// counts only when its name differs from this action's name.
        /// </summary>
        public void SetKeys(ModifierKeys keyModifier, Key key)
        {
            if (keyModifier == ModifierKeys.None)
            {
                KeyboardShortcut = string.Empty;
                ConflictedCommandName = string.Empty;
                HandleNewKeys();
            }
            else
            {
                _keyString = new KeyString(keyModifier, key);
                KeyboardShortcut = _keyString.GetString();

                if ((_shortcutSettingsRegister.ShortcutExists(CreateKeys(), out var commandName) ||
                     _msoCommandsSearch.ShortcutExists(_keyboardShortcut, out commandName)) &&
                    commandName != _action.Name)
                {
                    ConflictedCommandName = commandName;
                }
                else
                {
                    ConflictedCommandName = string.Empty;
                }

                HandleNewKeys();
            }
        }

        public event EventHandler<bool>? OnCloseEditor;

        public event EventHandler<bool>? OnToggleEditMode;

        public void ToggleEditMode(bool isEditing)
        {
            OnToggleEditMode?.Invoke(this, isEditing);
        }

        /// <summary>
        /// Reacts to another editor's release message: if the released shortcut is this action's
        /// default, the default is restored here.
        /// </summary>
        public void RestoreDefaultShortcut(string? shortcutReleased)
        {
            if (_shortcutSettingsRegister.IsDefaultShortcut(_action.Name, shortcutReleased))
            {
                SetToDefault();
            }
        }
    }
}
