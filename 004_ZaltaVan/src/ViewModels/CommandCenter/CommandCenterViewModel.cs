/*
 * Builds the searchable command list for the command center and runs the command a user picks. The
 * constructor calls Initialize, which walks the license-based ribbon controls. Each control
 * becomes a CommandActionViewModel in one of two ways: built-in ids take the MSO path through the
 * CommandBars lookups, and custom controls take the description, image and action path. Derived
 * classes can add extra MSO commands, and then the list is sorted. A ListCollectionView wraps that
 * list and uses Filter, which reads the two persisted toggles and SearchText. Find re-runs the
 * filter through a throttler, and every command's editing flag is mirrored into IsEditing.
 */
using ZaltaVan.Model.CustomUI.Artifacts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Core;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using ZaltaVan.Model.CustomUI.Mso;
using ZaltaVan.Model.License;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Throttling;
using ZaltaVan.ViewModels.Common;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Actions;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Resources;
using LicenseManager = ZaltaVan.Model.Helpers.LicenseManager;

namespace ZaltaVan.ViewModels.CommandCenter
{
    /// <summary>
    /// Derived classes supply the id of the learn-shortcuts button, the duplicate test and the
    /// factory for built-in actions that cannot be edited; they can also override the MSO
    /// description, the image lookup and the id filter.
    /// </summary>
    public abstract class CommandCenterViewModel : MainViewModel, IDisposable
    {
        private readonly IOfficeActionManager _actionManager;
        private readonly IPuActionRegister _actionRegister;
        private readonly CommandBars _commandBars;
        /// <summary>
        /// Find sends every collection refresh through this throttler instead of refreshing
        /// directly; Dispose releases it.
        /// </summary>
        private readonly Throttler _searchThrottler = new Throttler(100);
        private readonly ISharedLibrariesService _sharedLibrariesService;
        private readonly IApplicationUserSettingsManager _userSettings;
        private readonly IUserSettingsManagerPu _userSettingsPu;
        protected readonly IPuServiceProvider ServiceProvider;
        private bool _disabledCommandsAreHidden;
        private bool _includeMsoCommands;
        private string _searchText = string.Empty;
        private System.Windows.Input.ICommand? _executeActionCommand;

        protected CommandCenterViewModel(IPuServiceProvider serviceProvider,
                                         ICustomUiControls customUiControls,
                                         CommandBars commandBars,
                                         ICustomUiUpdater customUiUpdater,
                                         IApplicationUserSettingsManager userSettings,
                                         IShortcutSettingsRegister shortcutsRegister,
                                         IMessenger messenger,
                                         IPuActionRegister actionRegister,
                                         IOfficeActionManager actionManager,
                                         IUserSettingsManagerPu userSettingsPu,
                                         ISharedLibrariesService sharedLibrariesService)
        {
            // Every dependency except customUiUpdater is checked for null before any field is set.
            PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));
            PuContract.RequiresNotNull(PuContract.CheckParam(customUiControls, nameof(customUiControls)));
            PuContract.RequiresNotNull(PuContract.CheckParam(commandBars, nameof(commandBars)));
            PuContract.RequiresNotNull(PuContract.CheckParam(userSettings, nameof(userSettings)));
            PuContract.RequiresNotNull(PuContract.CheckParam(shortcutsRegister, nameof(shortcutsRegister)));
            PuContract.RequiresNotNull(PuContract.CheckParam(messenger, nameof(messenger)));
            PuContract.RequiresNotNull(PuContract.CheckParam(actionRegister, nameof(actionRegister)));
            PuContract.RequiresNotNull(PuContract.CheckParam(actionManager, nameof(actionManager)));
            PuContract.RequiresNotNull(PuContract.CheckParam(userSettingsPu, nameof(userSettingsPu)));
            PuContract.RequiresNotNull(PuContract.CheckParam(sharedLibrariesService, nameof(sharedLibrariesService)));

            // These fields must be assigned before Initialize runs on the next lines, because
            // building the commands reads _userSettingsPu, _commandBars, _actionRegister,
            // _actionManager and _sharedLibrariesService.
            ServiceProvider = serviceProvider;
            _commandBars = commandBars;
            _userSettings = userSettings;
            _actionRegister = actionRegister;
            _actionManager = actionManager;
            _userSettingsPu = userSettingsPu;
            _sharedLibrariesService = sharedLibrariesService;
            Controls = Initialize(customUiControls, customUiUpdater, shortcutsRegister, messenger);
            // Both toggles are loaded from settings before Filter is attached, so the first
            // filtering pass already honours the stored choices.
            _disabledCommandsAreHidden = userSettings.DisabledCommandsAreHiddenInCommandCenter;
            _includeMsoCommands = userSettings.IncludeMsoCommandsInCommandCenter;
            // The view wraps the sorted Controls list itself, so it shows the items in that order
            // and applies Filter on each refresh.
            CommandsCollectionView = new ListCollectionView(Controls);
            CommandsCollectionView.Filter = Filter;
            LearnShortcuts = CreateLearnShortcutsCommandAction(customUiControls,
                                                               customUiUpdater,
                                                               shortcutsRegister,
                                                               messenger);
            // The relay command looks up LearnShortcuts when it runs, not when it is created, and
            // invokes that command's action.
            LearnShortcutsCommand = RelayCommandFactory.CreateRelayCommand(() => { LearnShortcuts.DoAction(); });
        }

        public void Dispose()
        {
            _searchThrottler?.Dispose();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Looks up the control named by the derived class's LearnShortcutsButtonId and builds it
        /// as a custom command with shortcuts enabled and no MSO search. If the control is not
        /// found, it logs a warning and returns null.
        /// </summary>
        private CommandActionViewModel? CreateLearnShortcutsCommandAction(ICustomUiControls customUiControls,
                                                                          ICustomUiUpdater customUiUpdater,
                                                                          IShortcutSettingsRegister shortcutsRegister,
                                                                          IMessenger messenger)
        {
            ControlBase? controlBase = customUiControls.GetCustomUiControl(LearnShortcutsButtonId);

            if (controlBase == null)
            {
                LogHelper.Warning("Unable to create action for LearnShortcutsButton");
                return null;
            }

            return CreatePuCommandAction(controlBase, true, customUiUpdater, null, shortcutsRegister, messenger);
        }

        /// <summary>
        /// Returns every command shown in the command center, sorted with
        /// CommandActionViewModel.CompareTo. Controls that do not implement ISupportId are ignored.
        /// </summary>
        private List<CommandActionViewModel> Initialize(ICustomUiControls customUiControls,
                                                        ICustomUiUpdater customUiUpdater,
                                                        IShortcutSettingsRegister shortcutSettingsRegister,
                                                        IMessenger messenger)
        {
            // The shortcut editor is enabled for custom commands only when the shortcut setting is
            // active; MSO commands always get it.
            bool enableShortcutsEditor = _userSettingsPu.ActivateZaltaVanShortcuts;
            List<CommandActionViewModel> sortedCommands = [];
            // Tracks the built-in ids already turned into commands, so an id that several controls
            // share appears only once.
            HashSet<string> addedMso = [];
            MsoCommandsSearch msoCommandsSearch = new MsoCommandsSearch(_commandBars);

            foreach (ControlBase licenseBasedControl in
                     customUiControls.RibbonConstants.GetAllLicenseBasedControls())
            {
                if (licenseBasedControl is ISupportId supportId)
                {
                    CommandActionViewModel? commandAction = null;

                    if (supportId.IsIdMso)
                    {
                        // An id that was already added leaves commandAction null, so nothing is
                        // added for it. An id whose creation failed is never recorded, so a later
                        // control with the same id tries again.
                        if (!addedMso.Contains(supportId.Id))
                        {
                            commandAction = CreateMsoCommandAction(supportId.Id,
                                                                   msoCommandsSearch,
                                                                   shortcutSettingsRegister,
                                                                   messenger);

                            if (commandAction is null)
                            {
                                continue;
                            }
                            addedMso.Add(supportId.Id);
                        }
                    }
                    // A separate check rather than an else: the MSO branch above can leave
                    // commandAction null, and the null check below covers both branches.
                    if (!supportId.IsIdMso)
                    {
                        commandAction = CreateCommandActionViewModel(licenseBasedControl,
                                                                     supportId.Id,
                                                                     enableShortcutsEditor,
                                                                     customUiUpdater,
                                                                     msoCommandsSearch,
                                                                     shortcutSettingsRegister,
                                                                     messenger);
                    }

                    if (commandAction != null)
                    {
                        LogHelper.Trace($"Creating command action for button: {
                                            (supportId.IsIdMso ? "IdMso:" : "")}{supportId.Id}");
                        sortedCommands.Add(commandAction);
                    }
                }
            }

            // Extra commands are added before sorting, so they are placed in order together with
            // the ribbon commands.
            AddAdditionalMsoCommands(sortedCommands, msoCommandsSearch, shortcutSettingsRegister, messenger);
            sortedCommands.Sort((CommandActionViewModel a, CommandActionViewModel b) => a.CompareTo(b));

            return sortedCommands;
        }

        /// <summary>
        /// The base adds nothing; derived classes append more built-in commands to the list here.
        /// </summary>
        protected virtual void AddAdditionalMsoCommands(List<CommandActionViewModel> sortedCommands,
                                                        MsoCommandsSearch msoCommandsSearch,
                                                        IShortcutSettingsRegister shortcutSettingsRegister,
                                                        IMessenger messenger)
        {
        }

        /// <summary>
        /// SearchText does not refresh the view by itself, so callers run Find after changing the
        /// text; the toggle setters call it too.
        /// </summary>
        public void Find()
        {
            _searchThrottler.Throttle(() => CommandsCollectionView.Refresh());
        }

        /// <summary>
        /// The three conditions combine with AND. For example, with disabled commands hidden and
        /// MSO commands excluded, a disabled custom command is hidden, and an enabled built-in
        /// command is hidden too. Whitespace-only search text does not filter; other text is split
        /// with ExtractWords and matched by the command.
        /// </summary>
        private bool Filter(object o)
        {
            var commandViewModel = (CommandActionViewModel)o;
            var visible = true;

            if (_disabledCommandsAreHidden)
            {
                visible = commandViewModel.IsEnabled;
            }

            if (!_includeMsoCommands)
            {
                visible = visible && !commandViewModel.IsBuiltInCommand;
            }

            if (!string.IsNullOrWhiteSpace(SearchText))
            {
                visible = visible && commandViewModel.Filter(SearchText.ExtractWords());
            }

            return visible;
        }

        /// <summary>
        /// Builds a command for a custom control. It returns null when the id is filtered out or
        /// when neither a PuAction nor an OnAction callback gives it an action. controlBase is cast
        /// straight to ISupportId and ISupportGetImage, so it must implement both.
        /// </summary>
        private CommandActionViewModel? CreatePuCommandAction(ControlBase controlBase,
                                                              bool shortcutsEnabled,
                                                              ICustomUiUpdater customUiUpdater,
                                                              MsoCommandsSearch? msoCommandsSearch,
                                                              IShortcutSettingsRegister shortcutSettingsRegister,
                                                              IMessenger messenger)
        {
            var descriptionShort = string.Empty;
            var descriptionLong = string.Empty;
            var enabled = false;
            var controlId = ((ISupportId)controlBase).Id;

            if (!FilterButton(controlId))
            {
                return null;
            }

            // The short text comes from ShortDescription, then Screentip, then GetScreentip. The
            // long text comes from LongDescription, then Supertip, then GetSupertip. Each fallback
            // is tried only while the text is still null or empty.
            if (controlBase is IControlDescription controlDescription)
            {
                descriptionShort = controlDescription.ShortDescription?.GetString();
                descriptionLong = controlDescription.LongDescription?.GetString();
            }

            if (string.IsNullOrEmpty(descriptionShort) && controlBase is ISupportScreentip supportsScreentip)
            {
                descriptionShort = supportsScreentip.Screentip;
            }

            if (string.IsNullOrEmpty(descriptionShort) && controlBase is ISupportGetScreentip supportGetScreentip)
            {
                descriptionShort = supportGetScreentip.GetScreentip();
            }

            if (string.IsNullOrEmpty(descriptionLong) && controlBase is ISupportSupertip supportSupertip)
            {
                descriptionLong = supportSupertip.Supertip;
            }

            if (string.IsNullOrEmpty(descriptionLong) && controlBase is ISupportGetSupertip supportGetSupertip)
            {
                descriptionLong = supportGetSupertip.GetSupertip();
            }

            // Stays false unless the control exposes ISupportGetEnabled. Its GetEnabled delegate
            // is preferred; when that delegate is null, the action manager decides by control id.
            if (controlBase is ISupportGetEnabled supportGetEnabled)
            {
                enabled = supportGetEnabled.GetEnabled?.Invoke() ?? _actionManager.GetEnabled(controlId);
            }

            ImageSource? imageSource = null;
            var imagePath = ((ISupportGetImage)controlBase).GetImage();

            // Only paths ending in ".png" are loaded, and the check is case-sensitive, so any
            // other path leaves the command without an image.
            if (imagePath != null && imagePath.EndsWith(".png"))
            {
                imageSource = ResourcesManager.GetImageSource(imagePath);
            }

            IPuAction? action = null;

            if (controlBase is IControlAction controlAction)
            {
                action = controlAction.PuAction;
            }

            // When the control has no action of its own, its OnAction callback name is wrapped in
            // a GenericFindAction that runs through the action manager.
            if (action == null && controlBase is ISupportOnAction supportOnAction)
            {
                action = new GenericFindAction(supportOnAction.OnAction, controlId, _actionManager, customUiUpdater);
            }

            if (action == null)
            {
                return null;
            }

            // The command can be used with a valid license, or when the control is marked
            // compatible with the free version. The last argument is false here, while the MSO
            // path passes true.
            CommandActionViewModel commandAction =
                new CommandActionViewModel(descriptionShort,
                                           descriptionLong,
                                           LicenseManager.Instance.IsValidLicense || controlBase.IsFreeVersionCompatible,
                                           imageSource,
                                           action,
                                           shortcutsEnabled,
                                           enabled,
                                           msoCommandsSearch,
                                           shortcutSettingsRegister,
                                           messenger,
                                           false);

            // Copies the command's editing state to IsEditing, so the command center knows while a
            // shortcut is being edited.
            commandAction.OnEditingChanged += (_, isEditing) => { IsEditing = isEditing; };

            return commandAction;
        }

        /// <summary>
        /// True only for the owner tab and command-center tab ids; derived classes can use it in
        /// their IsADuplicate test.
        /// </summary>
        protected bool IsCommonDuplicate(ControlBase controlBase)
        {
            return ((ISupportId)controlBase).Id == CustomUiConstants.OwnerTab ||
                   ((ISupportId)controlBase).Id == CustomUiConstants.CommandCenterTab;
        }

        /// <summary>
        /// A custom control is kept only if it has both an OnAction callback and an image getter, a
        /// non-empty id and OnAction, and no excluded id prefix. It must also pass the duplicate
        /// test and return a non-empty image path.
        /// </summary>
        private CommandActionViewModel? CreateCommandActionViewModel(ControlBase control,
                                                                     string controlId,
                                                                     bool shortcutsEnabled,
                                                                     ICustomUiUpdater customUiUpdater,
                                                                     MsoCommandsSearch msoCommandsSearch,
                                                                     IShortcutSettingsRegister shortcutSettingsRegister,
                                                                     IMessenger messenger)
        {
            if (control is ISupportOnAction supportOnAction && control is ISupportGetImage supportGetImage)
            {
                if (string.IsNullOrEmpty(controlId) || string.IsNullOrEmpty(supportOnAction.OnAction))
                {
                    return null;
                }

                // Ids starting with this fixed prefix or with the PowerPoint add-in prefix are
                // always dropped.
                if (controlId.StartsWith("MyExcelToolBox.RibbonController"))
                {
                    return null;
                }

                if (controlId.StartsWith(CustomUiConstants.MyPowerpointToolBoxAddin))
                {
                    return null;
                }

                // Ids with the Word add-in prefix are kept only while the
                // SharedTombstoneLibrariesProvider reports shared libraries.
                if (controlId.StartsWith(CustomUiConstants.MyWordToolBoxAddin))
                {
                    if (!_sharedLibrariesService.GetSharedLibraries<SharedTombstoneLibrariesProvider>()
                        .HasSharedLibraries)
                    {
                        return null;
                    }
                }

                if (!IsADuplicate(control) && !string.IsNullOrEmpty(supportGetImage.GetImage()))
                {
                    return CreatePuCommandAction(control,
                                                 shortcutsEnabled,
                                                 customUiUpdater,
                                                 msoCommandsSearch,
                                                 shortcutSettingsRegister,
                                                 messenger);
                }
            }

            return null;
        }

        protected abstract bool IsADuplicate(ControlBase controlBase);

        /// <summary>
        /// Builds a command for a built-in Office control from CommandBars data. It returns null
        /// when the id is filtered out, when no action can be made, or when a lookup throws
        /// ArgumentException or COMException; both exceptions are logged.
        /// </summary>
        protected CommandActionViewModel? CreateMsoCommandAction(string idMso,
                                                                 MsoCommandsSearch msoCommandsSearch,
                                                                 IShortcutSettingsRegister shortcutSettingsRegister,
                                                                 IMessenger messenger)
        {
            if (!FilterButton(idMso))
            {
                return null;
            }

            try
            {
                var msoLabel = _commandBars.GetLabelMso(idMso);
                // The short text falls back to the label, and the long text falls back to the
                // short text. With no screentip and no supertip, both end up as the label.
                var descriptionShort = GetMsoShortDescription(idMso);

                if (string.IsNullOrEmpty(descriptionShort))
                {
                    descriptionShort = msoLabel;
                }

                var enabled = _commandBars.GetEnabledMso(idMso);
                var descriptionLong = _commandBars.GetSupertipMso(idMso);

                if (string.IsNullOrEmpty(descriptionLong))
                {
                    descriptionLong = descriptionShort;
                }

                ImageSource? imageSource = GetMsoImageSource(idMso, msoCommandsSearch);
                IPuAction? action = null;

                // A registered action is preferred. Otherwise a non-editable action is built from
                // the keyboard shortcut that the MSO search finds for the label, which needs a
                // non-empty label.
                if (_actionRegister.IsRegistered(idMso))
                {
                    action = _actionRegister.GetAction(idMso);
                }

                if (action == null && !string.IsNullOrEmpty(msoLabel))
                {
                    var shortcut = msoCommandsSearch.GetCommandKeyboardShortcut(msoLabel);
                    action = CreateNonEditableMsoAction(idMso, shortcut);
                }

                if (action == null)
                {
                    LogHelper.Warning("idMso: '" + idMso + "' is not registered and has no label");
                    return null;
                }

                // Unlike custom commands, built-in commands are always marked usable and always
                // get the shortcut editor.
                var commandAction = new CommandActionViewModel(descriptionShort,
                                                               descriptionLong,
                                                               true,
                                                               imageSource,
                                                               action,
                                                               true,
                                                               enabled,
                                                               msoCommandsSearch,
                                                               shortcutSettingsRegister,
                                                               messenger,
                                                               true);

                commandAction.OnEditingChanged += (_, isEditing) => { IsEditing = isEditing; };

                return commandAction;
            }
            catch (ArgumentException)
            {
                LogHelper.Warning("idMso: '" + idMso + "' is not registered");
                return null;
            }
            catch (COMException ex)
            {
                LogHelper.Error("COM Exception when trying to add idMso: '" + idMso + "' is not registered");
                LogHelper.Error(ex);
                return null;
            }
        }

        protected abstract MsoAction CreateNonEditableMsoAction(string idMso, string keyboardShortcut);

        protected virtual string GetMsoShortDescription(string idMso)
        {
            return _commandBars.GetScreentipMso(idMso);
        }

        /// <summary>
        /// When the full id has no image, RemoveLastPascalCaseWord shortens the id and the lookup
        /// is retried. This repeats until an image is found or the id is empty, and an empty id is
        /// never looked up.
        /// </summary>
        protected virtual ImageSource? GetMsoImageSource(string idMso, MsoCommandsSearch commandSearch)
        {
            ImageSource? imageSource = commandSearch.GetMsoImageSource(idMso);

            while (imageSource == null && !string.IsNullOrEmpty(idMso))
            {
                idMso = idMso.RemoveLastPascalCaseWord();

                if (!string.IsNullOrEmpty(idMso))
                {
                    imageSource = commandSearch.GetMsoImageSource(idMso);
                }
            }

            return imageSource;
        }

        /// <summary>
        /// Drops any control whose id contains the marker text; derived classes can override the
        /// rule.
        /// </summary>
        protected virtual bool FilterButton(string controlId)
        {
            return !controlId.Contains("<filtered-button-marker>");
        }

        protected abstract string LearnShortcutsButtonId { get; }

        #region Properties

        public string SearchText
        {
            get { return _searchText; }
            set { SetProperty(ref _searchText, value); }
        }

        /// <summary>
        /// A change is written to user settings, raised as a property change and then applied
        /// through Find. Setting the same value does nothing.
        /// </summary>
        public bool DisabledCommandsAreHidden
        {
            get { return _disabledCommandsAreHidden; }
            set
            {
                if (value != _disabledCommandsAreHidden)
                {
                    _userSettings.DisabledCommandsAreHiddenInCommandCenter = value;
                    SetProperty(ref _disabledCommandsAreHidden, value);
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
                    SetProperty(ref _includeMsoCommands, value);
                    Find();
                }
            }
        }

        public List<CommandActionViewModel> Controls { get; }

        #endregion Properties

        /// <summary>
        /// Created on first access and reused after that. The command can run only with a non-null
        /// command argument.
        /// </summary>
        public System.Windows.Input.ICommand ExecuteActionCommand =>
            _executeActionCommand ??=
                RelayCommandFactory.CreateRelayCommand<CommandActionViewModel>((commandAction) => { ExecuteAction(commandAction); },
                                                                               (commandAction) =>
                                                                                {
                                                                                    return commandAction != null;
                                                                                });

        /// <summary>
        /// Disabled commands do nothing. For enabled ones, the Close callback runs before the
        /// action.
        /// </summary>
        private void ExecuteAction(CommandActionViewModel commandAction)
        {
            if (commandAction.IsEnabled)
            {
                Close?.Invoke();
                commandAction.DoAction();
            }
        }

        public ICollectionView CommandsCollectionView { get; }
        public bool IsEditing { get; private set; }
        public CommandActionViewModel? LearnShortcuts { get; }
        public System.Windows.Input.ICommand LearnShortcutsCommand { get; }
    }
}
