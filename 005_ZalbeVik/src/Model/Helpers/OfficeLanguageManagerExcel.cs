/*
 * Excel version of the language manager: it passes the messenger and UI updater to the base class
 * and, when the language code changes, re-initializes the user settings instead of using the code
 * it receives.
 */
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Languages;
using ZaltaVan.Model.UserSettings;

namespace ZalbeVik.Model.Helpers
{
    internal class OfficeLanguageManagerExcel : OfficeLanguageManager
    {
        private readonly IUserSettingsManager _userSettings;

        public OfficeLanguageManagerExcel(ICustomUiUpdater customUiUpdater, IUserSettingsManager userSettings,
            IMessenger messenger) : base(messenger, customUiUpdater)
        {
            _userSettings = userSettings;
        }

        protected override void TriggerLanguageCodeChange(string languageCode)
        {
            _userSettings.Initialize();
        }
    }
}
