using ZaltaVan.Model;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Mso;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using PuCommon.ViewModels.Actions.Editors;
using ZaltaVan.Model.Resources;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using PuTranslations.Properties;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.FindCommand
{
    /// <summary>
    /// One row of the command finder, wrapping an action with its cleaned labels, enabled state,
    /// help link and keyboard shortcut.
    /// </summary>
    public class CommandActionViewModel : MainViewModel
    {
        private readonly bool _isAuthorized;
        private readonly bool _shortcutsEnabled;
        private readonly string _helpLink;
        private readonly IPuAction _action;
        private string _shortcut;
        private bool _isEditing;

        public EventHandler<bool> OnEditingChanged;

        /// <summary>
        /// Descriptions may be null; image and msoCommandsSearch are passed on unchecked, and only
        /// action, register and messenger are required.
        /// </summary>
        public CommandActionViewModel(string shortDescription, string longDescription, bool isAuthorized, ImageSource image, IPuAction action, bool shortcutsEnabled, bool isEnabled, IMsoCommandsSearch msoCommandsSearch, IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger, bool isBuiltInCommand)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(action, nameof(action)));
            PuContract.RequiresNotNull(PuContract.CheckParam(shortcutSettingsRegister, nameof(shortcutSettingsRegister)));
            PuContract.RequiresNotNull(PuContract.CheckParam(messenger, nameof(messenger)));

            shortDescription = shortDescription ?? string.Empty;
            longDescription = longDescription ?? string.Empty;

            // Strips the underscore and ampersand characters from ribbon labels, so "_Print" shows
            // and searches as "Print".
            ShortDescription = shortDescription.Replace("_", string.Empty).Replace("&", string.Empty);
            LongDescription = longDescription.Replace("_", string.Empty).Replace("&", string.Empty);

            // A command counts as enabled only when it is both authorized and enabled, so an
            // unlicensed command is never runnable even if its button is.
            IsEnabled = isAuthorized & isEnabled;
            Image = image;
            IsBuiltInCommand = isBuiltInCommand;

            _action = action;
            // Read once here, so the help button's visibility and OpenHelp stay consistent for the
            // row's lifetime.
            _helpLink = _action.GetHelpLink();

            _isAuthorized = isAuthorized;
            _shortcutsEnabled = shortcutsEnabled;

            HelpCommand = new CustomRelayCommand(OpenHelp);
            HelpButtonIsVisible = !string.IsNullOrEmpty(_helpLink);

            // Must run after _shortcutsEnabled is set, since that flag decides whether any
            // shortcut text is shown.
            UpdateShortcutValue();

            KeysEditor = new EditKeysViewModel(action, msoCommandsSearch, shortcutSettingsRegister, messenger);
            KeysEditor.OnCloseEditor += CloseShortcutEditor;
            KeysEditor.OnToggleEditMode += (sender, isEditing) =>
                                           {
                                               IsEditing = isEditing;
                                           };
            // Every row listens to every shortcut change, so each message reaches all rows and
            // each row decides whether it concerns itself.
            messenger.Register<ShortcutChangedMessage>(this, OtherShortcutChanged);
        }

        private void OtherShortcutChanged(ShortcutChangedMessage obj)
        {
            if (obj == null)
                return;

            // Only the applied and released notifications are handled; any other value throws.
            switch (obj.Notification)
            {
                case ShortcutChangedMessage.NotificationType.ShortcutApplied:
                    ReplaceShortcut(obj.Message);
                    break;
                case ShortcutChangedMessage.NotificationType.ShortcutReleased:
                    RestoreDefaultShortcut(obj.Message);
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void RestoreDefaultShortcut(string shortcutReleased)
        {
            // Defaults come back only when the action opts into auto-restore and currently has no
            // shortcut, so an existing shortcut is never overwritten.
            if (!_action.IsDefaultKeysAutoRestored || !string.IsNullOrEmpty(_action.GetKeyboardShortcutInvariant()))
                return;

            // Restore Default keys
            KeysEditor.RestoreDefaultShortcut(shortcutReleased);
        }

        private void ReplaceShortcut(string commandId)
        {
            // The message carries the command id that took the shortcut; rows for other commands
            // ignore it.
            if (commandId != _action.Name)
            {
                return;
            }

            // remove current shortcut
            KeysEditor.RemoveShortcut();
            UpdateShortcutValue();
        }

        public string ShortDescription { get; }
        public string LongDescription { get; }
        public bool IsEnabled { get; }
        public ImageSource Image { get; }
        public bool IsBuiltInCommand { get; }
        public string Shortcut
        {
            get => _shortcut;
            set => SetProperty(ref _shortcut, value);
        }
        public bool IsEditing
        {
            get => _isEditing;
            set
            {
                SetProperty(ref _isEditing, value);
                // Raised on every set, even when the value did not change, so listeners may see
                // repeated notifications.
                OnEditingChanged?.Invoke(this, value);
            }
        }

        /// <summary>
        /// Unauthorized commands show an upgrade prompt instead of their description.
        /// </summary>
        public string Tooltip => _isAuthorized ? LongDescription : Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE;

        public ICommand HelpCommand { get; }

        public bool HelpButtonIsVisible { get; }

        public bool IsEditShortcutButtonVisible => _shortcutsEnabled && _action.IsKeysEditable;

        public EditKeysViewModel KeysEditor { get; }

        private void UpdateShortcutValue()
        {
            // With shortcuts disabled the text is blank rather than null.
            Shortcut = _shortcutsEnabled ? _action.GetKeyboardShortcut() : string.Empty;
        }

        private void CloseShortcutEditor(object sender, bool isCancelled)
        {
            // A cancelled edit keeps the shown shortcut as it was; only a confirmed edit rereads
            // it from the action.
            if (!isCancelled)
            {
                UpdateShortcutValue();
            }
        }

        private void OpenHelp()
        {
            // Guards against rows with no help link, matching the hidden help button.
            if (string.IsNullOrEmpty(_helpLink))
                return;

            try
            {
                // Passing the link to the shell opens it in the default handler; a missing handler
                // surfaces as Win32Exception, which is logged rather than thrown.
                Process.Start(_helpLink);
            }
            catch (Win32Exception exception)
            {
                LogHelper.Error("Impossible to open " + _helpLink, nameof(CommandActionViewModel), nameof(OpenHelp), 189, true);
                LogHelper.Error(exception, nameof(CommandActionViewModel), nameof(OpenHelp), 190, true);
            }
        }

        internal void DoAction()
        {
            _action.Execute();
        }

        /// <summary>
        /// Every word must match at least one of the short description, long description or action
        /// name, ignoring case; "insert chart" needs both words somewhere. An empty word list
        /// matches everything.
        /// </summary>
        public bool Filter(IEnumerable<string> texts)
        {
            return texts.All(text => ShortDescription.Contains(text, StringComparison.InvariantCultureIgnoreCase) ||
                                     LongDescription.Contains(text, StringComparison.InvariantCultureIgnoreCase) ||
                                     _action.Name.Contains(text, StringComparison.InvariantCultureIgnoreCase));
        }

        public int CompareTo(CommandActionViewModel otherAction)
        {
            // Ordinal comparison sorts by character code, so "Zoom" comes before "align"; a null
            // other row sorts first.
            return string.Compare(ShortDescription, otherAction?.ShortDescription, StringComparison.Ordinal);
        }
    }
}
