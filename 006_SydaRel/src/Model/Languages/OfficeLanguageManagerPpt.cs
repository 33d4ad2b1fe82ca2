/*
 * Overrides the base class's language-change hook for PowerPoint. When a new language code
 * arrives, it re-initializes the user settings first and then passes the code to them so the
 * default pane widths can change.
 */
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Languages;
using ZaltaVan.Model.UserSettings;

namespace SydaRel.Model.Languages
{
    internal class OfficeLanguageManagerPpt: OfficeLanguageManager
    {
        private readonly IUserSettingsManager _userSettings;

        public OfficeLanguageManagerPpt(ICustomUiUpdater customUiUpdater, IUserSettingsManager userSettings, IMessenger messenger) : 
            base(messenger, customUiUpdater)
        {
            _userSettings = userSettings;
        }

        /// <summary>
        /// Initialize runs before ChangeDefaultPaneWidths on every language change.
        /// </summary>
        protected override void TriggerLanguageCodeChange(string languageCode)
        {
            _userSettings.Initialize();
            _userSettings.ChangeDefaultPaneWidths(languageCode);
        }
    }
}
