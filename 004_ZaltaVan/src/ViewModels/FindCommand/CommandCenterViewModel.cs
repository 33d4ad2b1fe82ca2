using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Actions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Events;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Mso;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Actions;
using PuCommon.Model.Helpers;
using PuCommon.Model.Throttling;
using ZaltaVan.Properties;
using PuCommon.Properties;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Views.Helpers;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Resources;
using PuTranslations.Properties;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;

namespace ZaltaVan.ViewModels.FindCommand
{
    /// <summary>
    /// Command finder list: builds one row per add-in and built-in command once, then filters the
    /// view on demand. Derived classes supply duplicates, the shortcut-help button id and fallback
    /// built-in actions.
    /// </summary>
    public abstract class CommandCenterViewModel : MainViewModel
    {
        /// <summary>
        /// Coalesces rapid Find calls into one view refresh within 100 ms.
        /// </summary>
        private readonly Throttler _searchThrottler = new Throttler(100);
        private readonly CommandBars _commandBars;
        private readonly IApplicationUserSettingsManager _userSettings;
        private readonly IPuActionProvider _actionProvider;
        private string _searchText = string.Empty;
        private bool _disabledCommandsAreHidden;
        private bool _includeMsoCommands;
        private CustomRelayCommand<CommandActionViewModel> _executeActionCommand;

        protected CommandCenterViewModel(ICustomUiControls customUiControls, CommandBars commandBars, ICustomUiUpdater customUiUpdater, IApplicationUserSettingsManager userSettings, IShortcutSettingsRegister shortcutsRegister, IMessenger messenger, IPuActionProvider actionProvider)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(customUiControls, nameof(customUiControls)));
            PuContract.RequiresNotNull(PuContract.CheckParam(commandBars, nameof(commandBars)));
            PuContract.RequiresNotNull(PuContract.CheckParam(userSettings, nameof(userSettings)));
            PuContract.RequiresNotNull(PuContract.CheckParam(shortcutsRegister, nameof(shortcutsRegister)));
            PuContract.RequiresNotNull(PuContract.CheckParam(messenger, nameof(messenger)));
            PuContract.RequiresNotNull(PuContract.CheckParam(actionProvider, nameof(actionProvider)));

            _commandBars = commandBars;
            _userSettings = userSettings;
            _actionProvider = actionProvider;

            // The command list is built once; later filtering only hides rows, it never adds or
            // removes them.
            Controls = Initialize(customUiControls, customUiUpdater, shortcutsRegister, messenger);
            _disabledCommandsAreHidden = userSettings.DisabledCommandsAreHiddenInCommandCenter;
            _includeMsoCommands = userSettings.IncludeMsoCommandsInCommandCenter;

            CommandsCollectionView = new ListCollectionView(Controls);
            // The filter predicate reads the current flags and search text on each refresh.
            CommandsCollectionView.Filter = Filter;

            // May be null when the ribbon has no such button; the command then does nothing.
            LearnShortcuts = CreateLearnShortcutsCommandAction(customUiControls, customUiUpdater, shortcutsRegister, messenger);
            LearnShortcutsCommand = new CustomRelayCommand(() => LearnShortcuts?.DoAction());
        }

        public string SearchText
        {
            get { return _searchText; }
            // Typing only stores the text; results change when Find is called.
            set
            {
                var update = SetProperty(ref _searchText, value);
                // don't search, wait until user manually filter
            }
        }

        public bool DisabledCommandsAreHidden
        {
            get { return _disabledCommandsAreHidden; }
            set
            {
                if (value != _disabledCommandsAreHidden)
                {
                    // Persisted before refresh so the choice survives the next session.
                    _userSettings.DisabledCommandsAreHiddenInCommandCenter = value;

                    var update = SetProperty(ref _disabledCommandsAreHidden, value);
                    Find();
                }
            }
        }

        public bool IncludeMsoCommands
        {
            get { return _includeMsoCommands; }
            set
            {
                if (value != _includeMsoCommands)
                {
                    _userSettings.IncludeMsoCommandsInCommandCenter = value;

                    var update = SetProperty(ref _includeMsoCommands, value);
                    Find();
                }
            }
        }

        public List<CommandActionViewModel> Controls { get; }

        public ICollectionView CommandsCollectionView { get; }

        public bool IsEditing { get; private set; }

        public CommandActionViewModel LearnShortcuts { get; }

        /// <summary>
        /// Runs only for enabled rows; the window closes before the action so the action acts on
        /// the document, not the finder.
        /// </summary>
        public ICommand ExecuteActionCommand => _executeActionCommand ?? (_executeActionCommand =
                                                    new CustomRelayCommand<CommandActionViewModel>(commandAction =>
                                                                                                   {
                                                                                                       if (commandAction.IsEnabled)
                                                                                                       {
                                                                                                           Close?.Invoke();
                                                                                                           commandAction.DoAction();
                                                                                                       }
                                                                                                   }, commandAction => commandAction != null));

        public ICommand LearnShortcutsCommand { get; }

        private CommandActionViewModel CreateLearnShortcutsCommandAction(ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IShortcutSettingsRegister shortcutsRegister, IMessenger messenger)
        {
            var control = customUiControls.GetCustomUiControl(LearnShortcutsButtonId);
            if (control == null)
            {
                LogHelper.Warning("Impossible to find CustomUI control for 'Learn keyboard shortcuts' action.", nameof(CommandCenterViewModel), nameof(CreateLearnShortcutsCommandAction));
                return null;
            }

            // Shortcuts are forced on and no command search is passed for this row.
            var createPuCommandAction = CreatePuCommandAction(control, true, customUiUpdater, null, shortcutsRegister, messenger);
            return createPuCommandAction;
        }

        protected abstract string LearnShortcutsButtonId { get; }

        private List<CommandActionViewModel> Initialize(ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger)
        {
            // Read from the global settings, not the injected manager.
            bool shortcutsEnabled = UserSettingsManagerPu.Instance.ActivateZaltaVanShortcuts;
            var sortedCommands = new List<CommandActionViewModel>();
            // Tracks built-in ids already listed, because several ribbon controls can reuse one
            // idMso.
            var msoCommandsAdded = new HashSet<string>();
            var msoCommandsSearch = new MsoCommandsSearch(_commandBars);

            foreach (var control in customUiControls.RibbonConstants.GetAllLicenseBasedControls())
            {
                var supportId = control as ISupportId;
                if (supportId == null)
                    continue;

                CommandActionViewModel commandActionViewModel = null;

                if (supportId.IsIdMso)
                {
                    if (!msoCommandsAdded.Contains(supportId.Id))
                    {
                        commandActionViewModel = CreateMsoCommandAction(supportId.Id, msoCommandsSearch, shortcutSettingsRegister, messenger);
                        // The id is recorded only on success, so a failed id is retried if another
                        // control repeats it.
                        if (commandActionViewModel != null)
                            // Avoid adding twice the same mso command (ie for those that use the same Mso id. For example: FilePrintSetup)
                            msoCommandsAdded.Add(supportId.Id);
                    }
                }
                else
                {
                    commandActionViewModel = CreateCommandActionViewModel(control, supportId.Id, shortcutsEnabled, customUiUpdater, msoCommandsSearch, shortcutSettingsRegister, messenger);
                }

                if (commandActionViewModel != null)
                {
                    LogHelper.Trace($"Add {(supportId.IsIdMso ? "[Mso] " : "")}command {supportId.Id}", nameof(CommandCenterViewModel), nameof(Initialize));
                    sortedCommands.Add(commandActionViewModel);
                }
            }

            // Extras are added before sorting, so they sort with the rest.
            AddAdditionalMsoCommands(sortedCommands, msoCommandsSearch, shortcutSettingsRegister, messenger);

            // Sorted by cleaned short description; CommandsCollectionView keeps this order.
            sortedCommands.Sort((a, b) => a.CompareTo(b));
            return sortedCommands;
        }

        protected virtual void AddAdditionalMsoCommands(List<CommandActionViewModel> sortedCommands, MsoCommandsSearch msoCommandsSearch, IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger)
        {
            // To be overriden if Mso Actions with no Gui (Shortcut only) need to be added.
        }

        public void Find()
        {
            _searchThrottler.Throttle(CommandsCollectionView.Refresh);
        }

        /// <summary>
        /// Each enabled condition narrows the result; a row shows only when it passes them all.
        /// </summary>
        private bool Filter(object o)
        {
            var action = (CommandActionViewModel)o;
            var isInFilter = true;

            // Check correctly if the button is enabled (for the current document and view state)
            if (_disabledCommandsAreHidden)
                isInFilter = action.IsEnabled;

            // Check if command should be excluded from btm msoAction
            if (!_includeMsoCommands)
                isInFilter = isInFilter && !action.IsBuiltInCommand;

            // Filter with the search text
            if (!string.IsNullOrWhiteSpace(SearchText))
                isInFilter = isInFilter && action.Filter(SearchText.ExtractWords());

            return isInFilter;
        }

        private CommandActionViewModel CreatePuCommandAction(ControlBase controlBase, bool shortcutsEnabled, ICustomUiUpdater customUiUpdater, MsoCommandsSearch msoCommandsSearch, IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger)
        {
            var shortDescription = string.Empty;
            var longDescription = string.Empty;
            var isButtonEnabled = false;

            // Callers must pass a control implementing ISupportId and ISupportGetImage; the casts
            // throw otherwise.
            var controlId = ((ISupportId)controlBase).Id;
            if (!FilterButton(controlId))
                return null;

            if (controlBase is IControlDescription controlDescription)
            {
                shortDescription = controlDescription.ShortDescription?.GetString();
                longDescription = controlDescription.LongDescription?.GetString();
            }

            // Fallback order for the title: description, static screentip, then dynamic screentip.
            // The long description falls back the same way through supertips.
            if (string.IsNullOrEmpty(shortDescription))
            {
                if (controlBase is ISupportScreentip supportScreentip)
                    shortDescription = supportScreentip.Screentip;
            }

            if (string.IsNullOrEmpty(shortDescription))
            {
                if (controlBase is ISupportGetScreentip supportGetScreentip)
                    shortDescription = supportGetScreentip.GetScreentip();
            }

            if (string.IsNullOrEmpty(longDescription))
            {
                if (controlBase is ISupportSupertip supportSupertip)
                    longDescription = supportSupertip.Supertip;
            }

            if (string.IsNullOrEmpty(longDescription))
            {
                if (controlBase is ISupportGetSupertip supportGetSupertip)
                    longDescription = supportGetSupertip.GetSupertip();
            }

            if (controlBase is ISupportGetEnabled supportGetEnabled)
                isButtonEnabled = supportGetEnabled.GetEnabled?.Invoke() ?? OfficeGlobals.Instance.ActionManager.GetEnabled(controlId);

            ImageSource imageSource = null;
            string imagePath = ((ISupportGetImage)controlBase).GetImage();

            if (imagePath != null)
            {
                // Only SVG icons get an image; any other image path leaves the row without an
                // icon.
                if (imagePath.EndsWith(".svg"))
                {
                    imageSource = ResourcesManager.GetImageSource(imagePath);
                }
            }

            IPuAction action = null;

            if (controlBase is IControlAction controlAction)
                action = controlAction.PuAction;

            // With no bound action, a generic one is built from the control's OnAction callback.
            if (action == null)
            {
                if (controlBase is ISupportOnAction supportOnAction)
                    action = new GenericFindAction(supportOnAction.OnAction, controlId, OfficeGlobals.Instance.ActionManager, customUiUpdater);
            }

            if (action == null)
                return null;

            // Authorized with a valid license or when the control works in the free version.
            var commandAction = new CommandActionViewModel(shortDescription, longDescription, ZaltaVan.Model.Helpers.LicenseManager.Instance.IsValidLicense || controlBase.IsFreeVersionCompatible, imageSource,
                action,
                shortcutsEnabled, isButtonEnabled,
                msoCommandsSearch, shortcutSettingsRegister, messenger,
                false);
            commandAction.OnEditingChanged += (_, isEditing) => IsEditing = isEditing;
            return commandAction;
        }

        protected abstract bool IsADuplicate(ControlBase controlBase);

        protected bool IsCommonDuplicate(ControlBase controlBase)
        {
            return ((ISupportId)controlBase).Id == "ExtraCommandsRadar" ||
                   ((ISupportId)controlBase).Id == "ExtraCommandsAbout";
        }

        private CommandActionViewModel CreateCommandActionViewModel(ControlBase control, string controlId, bool shortcutsEnabled, ICustomUiUpdater customUiUpdater, MsoCommandsSearch msoCommandsSearch, IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger)
        {
            // Needs a click handler, an id and an icon getter; anything else cannot be listed.
            if (!(control is ISupportOnAction supportOnAction && control is ISupportGetImage supportGetImage) || 
                string.IsNullOrEmpty(controlId) || string.IsNullOrEmpty(supportOnAction.OnAction))
                return null;

            // Layout tabs and picture menus are never listed.
            if (controlId.StartsWith("TabLayout"))
                return null;

            if (controlId.StartsWith("MenuPictures"))
                return null;

            // If the control is tombstone but they will be no available shared tombstones library, don't create the command action. 
            // Otherwise, if the tombstone are in the deactivated command center, the TombstonesDic won't be created later
            if (controlId.StartsWith("Tombstones"))
            {
                if (!ServerManager.Instance.HasSharedTombstonesLibraries)
                {
                    return null;
                }
            }

            if (IsADuplicate(control))
                return null;

            // Controls without an icon are skipped.
            var hasIcon = !string.IsNullOrEmpty(supportGetImage.GetImage());

            if (!hasIcon)
                return null;

            return CreatePuCommandAction(control, shortcutsEnabled, customUiUpdater, msoCommandsSearch, shortcutSettingsRegister, messenger);
        }

        protected CommandActionViewModel CreateMsoCommandAction(string idMso, MsoCommandsSearch msoCommandsSearch, IShortcutSettingsRegister shortcutSettingsRegister, IMessenger messenger)
        {
            if (!FilterButton(idMso))
                return null;

            try
            {
                // The screentip becomes the row title and the supertip its tooltip, each falling
                // back to the one before.
                string shortDescription = _commandBars.GetLabelMso(idMso);
                string longDescription = GetMsoShortDescription(idMso, _commandBars);
                if (string.IsNullOrEmpty(longDescription))
                    longDescription = shortDescription;
                bool isEnabled = _commandBars.GetEnabledMso(idMso);
                string supertip = _commandBars.GetSupertipMso(idMso);

                if (string.IsNullOrEmpty(supertip))
                    supertip = longDescription;

                ImageSource imageSource = GetMsoImageSource(idMso, msoCommandsSearch);

                IPuAction action = null;
                // A registered action allows shortcut editing; otherwise a non-editable action
                // carrying the shortcut found by label is used.
                if (_actionProvider.IsRegistered(idMso))
                    action = _actionProvider.GetAction(idMso);

                if (action == null)
                {
                    string shortcut = msoCommandsSearch.GetCommandKeyboardShortcut(shortDescription);
                    action = CreateNonEditableMsoAction(idMso, shortcut);
                }

                // Built-in commands are always authorized, with shortcuts shown.
                var commandAction = new CommandActionViewModel(longDescription, supertip, true, imageSource, action, true, isEnabled, msoCommandsSearch, shortcutSettingsRegister, messenger, true);
                commandAction.OnEditingChanged += (_, isEditing) => IsEditing = isEditing;
                return commandAction;
            }
            catch (ArgumentException)
            {
                LogHelper.Warning($"Unable to create the Mso command for the idMso '{idMso}'. Cause: incorrect idMso name.", nameof(CommandCenterViewModel), nameof(CreateMsoCommandAction));
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                LogHelper.Error($"Error trying to create an Mso command of id '{idMso}'.", nameof(CommandCenterViewModel), nameof(CreateMsoCommandAction));
                LogHelper.Error(ex, nameof(CommandCenterViewModel), nameof(CreateMsoCommandAction));
            }

            // Don't include mso command when they are not available or unknown
            return null;
        }

        protected virtual string GetMsoShortDescription(string idMso, CommandBars commandBars)
        {
            return _commandBars.GetScreentipMso(idMso);
        }

        protected abstract ZaltaVan.Model.Actions.MsoAction CreateNonEditableMsoAction(string idMso, string keyboardShortcut);

        protected virtual ImageSource GetMsoImageSource(string idMso, MsoCommandsSearch commandSearch)
        {
            return commandSearch.GetMsoImageSource(idMso, 20, 20);
        }

        protected virtual bool FilterButton(string controlId)
        {
            // Any id containing "nsoPlace" is excluded.
            return !controlId.Contains("nsoPlace"); // Those are Known controls having 'InsertArea' attribute. Could be a good option to use this attribute.
        }
    }
}
