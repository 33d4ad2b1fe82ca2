/*
 * Turns action ids into actions placed on an IPuActionRegister. RegisterKeyboardShortcuts fills
 * the register in two passes: the shared set first, then the subclass's own set. Every action is
 * wrapped as a PremiumAction or a FreeLicenseAction. Each wrapper carries the shortcut keys the
 * KeysProvider returns for its id and a help link chosen by GetHelpLink, which falls back on the
 * subclass. The subclass supplies the pane toggles, the help links and the command centre action.
 * It may also override ActionWithPrerequisite, through which prerequisite-bound actions pass each
 * time they run.
 */
using System;
using PuCommon.Model.Actions;
using PuCommon.Model.Email;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon;
using ZaltaVan.Model.CustomUI.Artifacts.Ribbon.Controls;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ILicenseManager = ZaltaVan.Model.License.ILicenseManager;
using ZaltaVan.Model.Notifications;

namespace ZaltaVan.Model.Actions
{
    /// <summary>
    /// Registers the add-in's actions with their shortcuts: the ones every Office application shares
    /// (library panes, tab explorer, settings, help, licence, command centre), then the
    /// application's own ones. A premium action runs only with a valid licence; a free one always.
    /// </summary>
    public abstract class OfficeActionKeyboardMapping
    {
        /// <summary>
        /// Asked once for each action that is registered or created, by that action's id, for the
        /// keys of its shortcut.
        /// </summary>
        private readonly KeysProvider _keysProvider;

        /// <summary>
        /// No argument is checked here. ToggleControl copes with null ribbon controls or a null
        /// updater through null-conditional calls, but the service provider and keys provider are
        /// used as soon as actions are registered.
        /// </summary>
        protected OfficeActionKeyboardMapping(OfficeActionManager officeActionManager, ICustomUiControls customUiControls,
            ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider, KeysProvider keysProvider)
        {
            OfficeActionManager = officeActionManager;
            CustomUiControls = customUiControls;
            CustomUiUpdater = customUiUpdater;
            ServiceProvider = serviceProvider;
            _keysProvider = keysProvider;
        }

        protected OfficeActionManager OfficeActionManager { get; }

        protected ICustomUiControls CustomUiControls { get; }

        protected ICustomUiUpdater CustomUiUpdater { get; }

        /// <summary>
        /// Some services are resolved once, when the action is registered, such as the notification
        /// manager of premium actions. Others are resolved inside the action's lambda, so afresh at
        /// each run.
        /// </summary>
        protected IPuServiceProvider ServiceProvider { get; }

        /// <summary>
        /// The license the premium actions ask at each run.
        /// </summary>
        protected virtual ILicenseManager LicenseManager => ZaltaVan.Model.Helpers.LicenseManager.Instance;

        /// <summary>
        /// Shared actions go into the register before the application's own, so the subclass pass
        /// runs with the shared set already in place.
        /// </summary>
        public void RegisterKeyboardShortcuts(IPuActionRegister actionRegister)
        {
            RegisterSharedShortcuts(actionRegister);
            RegisterApplicationSpecificShortcuts(actionRegister);
        }

        /// <summary>
        /// Called after the shared set is registered, with the same register.
        /// </summary>
        protected abstract void RegisterApplicationSpecificShortcuts(IPuActionRegister actionRegister);

        protected abstract string GetDefaultLibraryPaneHelpLink();

        /// <summary>
        /// Asked for every action id except OPEN_LIBRARY_PANE, and also for actions that are only
        /// created, not registered.
        /// </summary>
        protected abstract string GetSpecificHelpLink(string actionId);

        /// <summary>
        /// mustOpen true opens the pane and false closes it; ToggleControl passes the state
        /// opposite to the ribbon button's.
        /// </summary>
        protected abstract void ToggleDefaultLibraryPane(bool mustOpen);

        protected abstract void ToggleLibraryPane(bool mustOpen, LibraryType libraryType);

        protected abstract void ToggleLibraryTemplatesPane(bool mustOpen);

        protected abstract void ToggleTabExplorer(bool mustOpen);

        /// <summary>
        /// The action that opens the application's command centre.
        /// </summary>
        protected abstract IPuAction GetFindCommandsAction();

        /// <summary>
        /// Runs <paramref name="action"/> when the control's prerequisites are met; here, always.
        /// </summary>
        protected virtual void ActionWithPrerequisite(Action action, string controlId)
        {
            action();
        }

        /// <summary>
        /// The licence manager, the help link and the notification manager are all fetched now, at
        /// registration; only the licence check waits for the action to run.
        /// </summary>
        protected void RegisterPremiumAction(IPuActionRegister actionRegister, string actionId, Action action)
        {
            actionRegister.RegisterAction(actionId, new PremiumAction(actionId, _keysProvider.GetKeys(actionId), action,
                LicenseManager, GetHelpLink(actionId), ServiceProvider.GetService<INotificationManager>()));
        }

        /// <summary>
        /// The prerequisite hook is bound inside the lambda, so an override of
        /// ActionWithPrerequisite applies at each run; PremiumAction receives that lambda as a
        /// whole.
        /// </summary>
        protected void RegisterPremiumActionWithPrerequisite(IPuActionRegister actionRegister, string actionId, string controlId, Action action)
        {
            RegisterPremiumAction(actionRegister, actionId, () => ActionWithPrerequisite(action, controlId));
        }

        /// <summary>
        /// No licence manager is passed, so nothing stands between the shortcut and the action.
        /// </summary>
        protected void RegisterFreeLicenseAction(IPuActionRegister actionRegister, string actionId, Action action)
        {
            actionRegister.RegisterAction(actionId, new FreeLicenseAction(actionId, _keysProvider.GetKeys(actionId), action, GetHelpLink(actionId)));
        }

        /// <summary>
        /// A free action listed in the command centre that takes no shortcut.
        /// </summary>
        protected IPuAction CreateFreeLicenseActionWithoutKey(string actionId, Action action)
        {
            return new FreeLicenseAction(actionId, action, GetHelpLink(actionId));
        }

        /// <summary>
        /// Presses or releases a ribbon toggle button as a click would: <paramref name="toggle"/> gets
        /// the new state (true when the button was up), then the button is redrawn.
        /// </summary>
        protected void ToggleControl(string controlId, Action<bool> toggle)
        {
            var control = CustomUiControls?.GetCustomUiControl<RibbonToggleButton>(controlId);
            // A missing control, or one without an IsPressed callback, counts as up, so the toggle
            // opens. If IsPressed returns true, mustOpen is false and the pane closes; if it
            // returns false, or there is no control, mustOpen is true.
            var mustOpen = !(control?.IsPressed?.Invoke() ?? false);
            toggle(mustOpen);
            // Redrawing makes the ribbon read IsPressed again, so the button shows the state just
            // applied.
            CustomUiUpdater?.InvalidateControl(controlId);
        }

        /// <summary>
        /// Always passes true: these shortcuts open the typed library panes and never close them.
        /// </summary>
        protected void OpenLibraryPane(LibraryType libraryType)
        {
            ToggleLibraryPane(true, libraryType);
        }

        private string GetHelpLink(string actionId)
        {
            // For OPEN_LIBRARY_PANE the default pane's link is used; for INSERT_MAPS, for example,
            // GetSpecificHelpLink receives the id.
            return actionId == ActionsIds.OPEN_LIBRARY_PANE ? GetDefaultLibraryPaneHelpLink() : GetSpecificHelpLink(actionId);
        }

        private void RegisterSharedShortcuts(IPuActionRegister actionRegister)
        {
            // Only the default library pane follows its ribbon button and toggles; the templates
            // pane and the typed panes below only open.
            RegisterFreeLicenseAction(actionRegister, ActionsIds.OPEN_LIBRARY_PANE,
                () => ToggleControl(RibbonConstantsIds.BTN_DEFAULT_LIBRARY, ToggleDefaultLibraryPane));
            RegisterFreeLicenseAction(actionRegister, ActionsIds.INSERT_TEMPLATES, () => ToggleLibraryTemplatesPane(true));
            RegisterFreeLicenseAction(actionRegister, ActionsIds.INSERT_MAPS, () => OpenLibraryPane(LibraryType.Maps));
            RegisterFreeLicenseAction(actionRegister, ActionsIds.INSERT_CHARTS, () => OpenLibraryPane(LibraryType.Charts));
            RegisterFreeLicenseAction(actionRegister, ActionsIds.INSERT_ICONS, () => OpenLibraryPane(LibraryType.Icons));
            RegisterFreeLicenseAction(actionRegister, ActionsIds.INSERT_PICTURES, () => OpenLibraryPane(LibraryType.Pictures));
            // The one premium action of the shared set; a second press closes the tab explorer, as
            // with the library pane.
            RegisterPremiumAction(actionRegister, ActionsIds.OPEN_TAB_EXPLORER,
                () => ToggleControl(RibbonConstantsIds.BTN_TAB_EXPLORER, ToggleTabExplorer));
            RegisterFreeLicenseAction(actionRegister, ActionsIds.OPEN_SETTINGS,
                () => OfficeActions.OpenUserSettings(ServiceProvider, CustomUiUpdater));
            RegisterFreeLicenseAction(actionRegister, ActionsIds.OPEN_YOUTUBE_CHANNEL, OfficeActions.OpenYoutubeChannel);
            RegisterFreeLicenseAction(actionRegister, ActionsIds.OPEN_BLOGS, OfficeActions.OpenBlogs);
            RegisterFreeLicenseAction(actionRegister, ActionsIds.OPEN_USER_GUIDE, OfficeActions.OpenUserGuide);
            // The email and notification services are resolved each time the action runs, not at
            // registration.
            RegisterFreeLicenseAction(actionRegister, ActionsIds.RECOMMEND_ZALTAVAN,
                () => OfficeActions.SendRecommendationEmail(ServiceProvider.GetService<IEmailService>(), ServiceProvider.GetService<INotificationManager>()));
            RegisterFreeLicenseAction(actionRegister, ActionsIds.ABOUT_ZALTAVAN_LICENSE,
                () => OfficeActions.OpenAboutYourLicenseView(CustomUiUpdater, ServiceProvider.GetService<IInstallationService>(),
                    ServiceProvider.GetService<IVersionManager>(), ServiceProvider.GetService<INotificationManager>(),
                    ServiceProvider.GetService<IEmailService>(), ServiceProvider.GetService<IEmailActions>()));
            RegisterFreeLicenseAction(actionRegister, ActionsIds.ACTIVATE_LICENSE,
                () => OfficeActions.ActivateLicense(CustomUiUpdater, ServiceProvider.GetService<IEmailService>()));
            // The subclass's action is registered as it comes, with no keys from the KeysProvider
            // and no help link from GetHelpLink.
            actionRegister.RegisterAction(ActionsIds.COMMAND_CENTER, GetFindCommandsAction());
        }

        /// <summary>
        /// A free action, with its shortcut, that runs only when its control's prerequisites are met.
        /// </summary>
        protected IPuAction CreateFreeLicenseActionWithPrerequisite(string actionId, string controlId, Action action)
        {
            // Unlike RegisterFreeLicenseAction, the action is handed back for the caller to place
            // instead of being registered.
            return new FreeLicenseAction(actionId, _keysProvider.GetKeys(actionId), () => ActionWithPrerequisite(action, controlId), GetHelpLink(actionId));
        }
    }
}
