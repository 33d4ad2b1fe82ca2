/*
 * Fills the Word-specific hooks of the shared keyboard and action mapping. The constructor hands
 * the base class a Word key provider, and the overrides send library-pane, tab-explorer, help-link
 * and find-commands requests to ActionsWord and the Word inserter service. It also registers four
 * Word-only actions by string id: the two trend-arrow actions as premium actions, and sending the
 * document and opening shortcuts as free-license actions.
 */
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.CustomUI.Interfaces;
using CalreNix.Model.Interfaces.Services;
using PuCommon.Model.Actions;
using ZaltaVan.Model.CustomUI;

namespace CalreNix.Model.Actions
{
    internal class OfficeActionKeyboardMappingWord : OfficeActionKeyboardMapping
    {
        public OfficeActionKeyboardMappingWord(OfficeActionManager officeActionManager, ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater, IPuServiceProvider serviceProvider)
            : base(officeActionManager, customUiControls, customUiUpdater, serviceProvider, new WordKeysProvider(serviceProvider))
        {
        }

        /// <summary>
        /// This hook lets the base class collect Word-only actions alongside its shared ones.
        /// </summary>
        protected override void RegisterApplicationSpecificShortcuts(IPuActionRegister actionRegister)
        {
            RegisterOpenWordShortcuts(actionRegister);
            RegisterSendDocumentByEmail(actionRegister);
            RegisterChartSeriesTrendArrow(actionRegister);
            RegisterRefreshChartSeriesTrendArrow(actionRegister);
        }

        /// <summary>
        /// Registering this as a premium action makes it subject to the base class's
        /// premium-license handling, unlike the free-license registrations below.
        /// </summary>
        private void RegisterChartSeriesTrendArrow(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.add", () =>
            {
                ActionsWord.AddChartSeriesTrendArrow(ServiceProvider);
            });
        }

        private void RegisterRefreshChartSeriesTrendArrow(IPuActionRegister actionRegister)
        {
            RegisterPremiumAction(actionRegister, "chart.series.trend.refresh", () =>
            {
                ActionsWord.RefreshChartSeriesTrendArrow(ServiceProvider);
            });
        }

        private void RegisterSendDocumentByEmail(IPuActionRegister actionRegister)
        {
            RegisterFreeLicenseAction(actionRegister, "document.send", ActionsWord.SendAsAttachment);
        }

        private void RegisterOpenWordShortcuts(IPuActionRegister actionRegister)
        {
            RegisterFreeLicenseAction(actionRegister, "help.shortcuts", ActionsWord.OpenShortCuts);
        }

        /// <summary>
        /// The default library pane's help link uses the maps library entry.
        /// </summary>
        protected override string GetDefaultLibraryPaneHelpLink()
        {
            return GetSpecificHelpLink("library.maps.open");
        }

        protected override string GetSpecificHelpLink(string actionId)
        {
            return WordHelpLinksHelper.GetHelpLink(actionId);
        }

        /// <summary>
        /// The default library is read from the inserter each time the pane is toggled, so a
        /// changed default takes effect on the next toggle.
        /// </summary>
        protected override void ToggleDefaultLibraryPane(bool mustOpen)
        {
            ToggleLibraryPane(mustOpen, ServiceProvider.GetService<IWordInserterService>().OfficeInserter.DefaultLibrary);
        }

        protected override void ToggleLibraryPane(bool mustOpen, LibraryType libraryType)
        {
            ActionsWord.ToggleLibraryPane(mustOpen, libraryType, ServiceProvider);
        }

        /// <summary>
        /// The templates pane is the library pane opened on the Templates library type.
        /// </summary>
        protected override void ToggleLibraryTemplatesPane(bool mustOpen)
        {
            ToggleLibraryPane(mustOpen, LibraryType.Templates);
        }

        protected override void ToggleTabExplorer(bool mustOpen)
        {
            ActionsWord.ToggleTabExplorerPane(mustOpen, ServiceProvider);
        }

        /// <summary>
        /// Word's find-commands action opens the command center.
        /// </summary>
        protected override IPuAction GetFindCommandsAction()
        {
            return new OpenWordCommandCenterAction(CustomUiControls, CustomUiUpdater, ServiceProvider);
        }
    }
}
