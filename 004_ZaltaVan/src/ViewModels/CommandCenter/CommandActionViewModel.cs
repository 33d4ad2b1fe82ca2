/*
 * Wraps one IPuAction as a command-center entry. The constructor cleans up its descriptions, works
 * out enabled state and help visibility, reads the current shortcut and builds an
 * EditKeysViewModel for key editing. Shortcut text is re-read from the action when the editor
 * closes without cancelling, or when a conflict message names this action. Editing state from the
 * editor is passed through IsEditing to OnEditingChanged listeners. Filter and CompareTo support
 * searching and ordering a list of these entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using A;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.CustomUI.Mso;
using ZaltaVan.Model.Actions;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.CommandCenter
{
    public class CommandActionViewModel : MainViewModel
    {
        private readonly bool _isAuthorized;
        private readonly bool _shortcutsEnabled;
        private readonly IPuAction _action;
        private readonly string _helpLink;

        public EventHandler<bool> OnEditingChanged;
        private string _shortcut;
        private bool _isEditing = false;

        public CommandActionViewModel(string shortDescription,
            string longDescription,
            bool isAuthorized,
            ImageSource image,
            IPuAction action,
            bool shortcutsEnabled,
            bool isEnabled,
            IMsoCommandsSearch msoCommandsSearch,
            IShortcutSettingsRegister shortcutSettingsRegister,
            IMessenger messenger,
            bool isBuiltInCommand)
        {
            // The action, shortcut register and messenger are checked first because the
            // constructor uses the action directly and hands the other two to the keys editor and
            // to the messenger registration.
            PuContract.RequiresNotNull(PuContract.CheckParam(action, G.V(25605)));
            PuContract.RequiresNotNull(PuContract.CheckParam(shortcutSettingsRegister,
                G.V(25618)));
            PuContract.RequiresNotNull(PuContract.CheckParam(messenger, G.V(1068)));

            shortDescription = shortDescription ?? string.Empty;
            longDescription = longDescription ?? string.Empty;
            // Both descriptions get the same two substitutions, each with the same replacement, so
            // the tooltip and Filter work on the processed text.
            ShortDescription = shortDescription.Replace(G.V(25667),
                                       G.V(25678))
                                   .Replace(G.V(25681), G.V(25678));
            LongDescription = longDescription.Replace(G.V(25667),
                                  G.V(25678))
                              .Replace(G.V(25681), G.V(25678));
            // An unauthorized action is shown disabled even when isEnabled is true; authorization
            // also changes the tooltip.
            IsEnabled = isAuthorized && isEnabled;
            Image = image;
            IsBuiltInCommand = isBuiltInCommand;
            _action = action;
            _helpLink = _action.GetHelpLink();
            _isAuthorized = isAuthorized;
            _shortcutsEnabled = shortcutsEnabled;
            HelpCommand = RelayCommandFactory.CreateRelayCommand(OpenHelp);
            // The button is shown only when the action supplies a non-empty link, and OpenHelp
            // checks this again.
            HelpButtonIsVisible = !string.IsNullOrEmpty(_helpLink);
            // The initial shortcut is read before the editor exists; with shortcuts disabled it is
            // the empty string.
            UpdateShortcutValue();
            KeysEditor = new EditKeysViewModel(action, msoCommandsSearch, shortcutSettingsRegister, messenger);
            KeysEditor.OnCloseEditor += CloseShortcutEditor;
            KeysEditor.OnToggleEditMode += (_, isEditing) =>
            {
                IsEditing = isEditing;
            };
            
            // This registration lets conflicts and released shortcuts raised elsewhere update this
            // entry.
            messenger.Register<ShortcutChangedMessage>(this, OtherShortcutChanged);
        }

        public string ShortDescription { get; }
        public string LongDescription { get; }
        public bool IsEnabled { get; }
        public ImageSource Image { get; }
        public bool IsBuiltInCommand { get; }

        public string Shortcut
        {
            get => _shortcut;
            set
            {
                var result = SetProperty(ref _shortcut, value, G.V(25289));
            }
        }

        public bool IsEditing
        {
            get => _isEditing;
            set
            {
                SetProperty(ref _isEditing, value, G.V(25306));
                // Listeners are notified on every assignment, including one that repeats the
                // current value.
                OnEditingChanged?.Invoke(this, value);
            }
        }

        public string Tooltip
        {
            get
            {
                if (!_isAuthorized) return Translations.UPGRADE_TO_PREMIUM_TO_UNLOCK_THIS_FEATURE;

                return LongDescription;
            }
        }

        public ICommand HelpCommand { get; }
        public bool HelpButtonIsVisible { get; }

        /// <summary>
        /// The edit button needs both the global shortcut switch and an action whose keys can be
        /// edited.
        /// </summary>
        public bool IsEditShortcutButtonVisible => _shortcutsEnabled && _action.IsKeysEditable;
        public EditKeysViewModel KeysEditor { get; }

        private void OtherShortcutChanged(ShortcutChangedMessage obj)
        {
            if (obj == null) return;

            // Conflict and ShortcutReleased are the only handled notification types; any other
            // type throws.
            switch (obj.Notification)
            {
                case ShortcutChangedMessage.NotificationType.Conflict:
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
            // A default is restored only when the action allows automatic restoring and currently
            // has no invariant shortcut, so an action that still holds keys keeps them.
            if (!_action.IsDefaultKeysAutoRestored || !string.IsNullOrEmpty(_action.GetKeyboardShortcutInvariant())) return;

            KeysEditor.RestoreDefaultShortcut(shortcutReleased);
        }

        private void ReplaceShortcut(string commandId)
        {
            // Conflict messages carry a command id. Only the entry whose action Name matches drops
            // its shortcut and then refreshes the displayed text.
            if (commandId != _action.Name) return;

            KeysEditor.RemoveShortcut();
            UpdateShortcutValue();
        }

        private void UpdateShortcutValue()
        {
            Shortcut = _shortcutsEnabled
                ? _action.GetKeyboardShortcut()
                : string.Empty;
        }

        private void CloseShortcutEditor(object sender, bool isCancelled)
        {
            // A cancelled edit leaves Shortcut unchanged.
            if (isCancelled) return;

            UpdateShortcutValue();
        }

        private void OpenHelp()
        {
            if (string.IsNullOrEmpty(_helpLink)) return;

            // Process.Start hands the link to the shell. A Win32Exception, such as no registered
            // handler, is logged instead of being passed on.
            try
            {
                Process.Start(_helpLink);
            }
            catch (Win32Exception e)
            {
                LogHelper.Error(G.V(25325) + _helpLink + G.V(25386));
                LogHelper.Error(e);
            }
        }

        internal void DoAction()
        {
            _action.Execute(null);
        }

        public bool Filter(IEnumerable<string> texts)
        {
            // Every search term must appear, ignoring case, in the short description, the long
            // description or the action name. For example, the terms "copy" and "slide" match an
            // entry whose short description contains "Copy" and whose name contains "Slide". An
            // empty term list matches every entry because All returns true.
            return texts.All(text =>
                ShortDescription.Contains(text, StringComparison.InvariantCultureIgnoreCase) ||
                LongDescription.Contains(text, StringComparison.InvariantCultureIgnoreCase) ||
                _action.Name.Contains(text, StringComparison.InvariantCultureIgnoreCase));
        }

        public int CompareTo(CommandActionViewModel otherAction)
        {
            // The comparison is ordinal on the short description. A null other yields a null
            // string, which string.Compare orders before any non-null string, so the result is
            // then positive.
            return string.Compare(ShortDescription, otherAction?.ShortDescription, StringComparison.Ordinal);
        }
    }
}
