/*
 * Sets up the shared command center for Word. The constructor takes Word's user settings and the
 * other shared services out of the service provider and passes them, with the ribbon controls and
 * command bars, to CommandCenterViewModel. The overrides then adapt the shared list: Word's own
 * shortcuts button id, extra controls hidden as duplicates, and built-in Office commands wrapped
 * as Word actions. The service provider is kept so that each of those actions can reach the same
 * services after construction.
 */
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.ViewModels.CommandCenter;
using CalreNix.Model.Actions;
using CalreNix.Model.UserSettings;
using PuCommon.Model.Actions;

namespace CalreNix.ViewModels
{
    /// <summary>
    /// View model of the 'Command Center' view for Word: the findable commands and their key tips.
    /// </summary>
    internal class WordCommandCenterViewModel : CommandCenterViewModel
    {
        /// <summary>
        /// Kept only so that CreateNonEditableMsoAction can hand the provider to every
        /// WordMsoAction it creates.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;

        public WordCommandCenterViewModel(ICustomUiControls customUiControls,
            Microsoft.Office.Core.CommandBars commandBars,
            ICustomUiUpdater customUiUpdater,
            IPuServiceProvider serviceProvider)
            : base(serviceProvider,
                customUiControls,
                commandBars,
                customUiUpdater,
                serviceProvider.GetService<IUserSettingsManagerWord>(),
                serviceProvider.GetService<ZaltaVan.Model.UserSettings.IShortcutSettingsRegister>(),
                serviceProvider.GetService<IMessenger>(),
                serviceProvider.GetService<IPuActionRegister>(),
                ZaltaVan.Model.Office.OfficeGlobals.Instance.ActionManager,
                serviceProvider.GetService<ZaltaVan.Model.UserSettings.IUserSettingsManagerPu>(),
                serviceProvider.GetService<ZaltaVan.Model.SharedLibraries.Services.ISharedLibrariesService>())
        {
            _serviceProvider = serviceProvider;
        }

        protected override string LearnShortcutsButtonId => "btnWordShortcuts";

        /// <summary>
        /// The default half of the command center split button and the shortcuts button are
        /// shown once, on top of the common duplicates.
        /// </summary>
        protected override bool IsADuplicate(ControlBase controlBase)
        {
            // The common check runs first, so its duplicates are hidden whatever their id. Both
            // casts need controlBase to implement ISupportId, and any other control makes the cast
            // throw InvalidCastException.
            return IsCommonDuplicate(controlBase) ||
                   ((ZaltaVan.Model.CustomUI.Interfaces.Support.ISupportId)controlBase).Id == "btnDefaultCommandCenter" ||
                   ((ZaltaVan.Model.CustomUI.Interfaces.Support.ISupportId)controlBase).Id == "btnWordShortcuts";
        }

        protected override MsoAction CreateNonEditableMsoAction(string idMso, string keyboardShortcut)
        {
            // The shortcut string is parsed once, and that single keys object fills both key
            // arguments of WordMsoAction, so the two start out equal.
            var puKeys = PuKeysFactory.CreateFromStringInvariant(keyboardShortcut);

            return new WordMsoAction(idMso, puKeys, puKeys, _serviceProvider, false);
        }
    }
}
