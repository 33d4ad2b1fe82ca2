/*
 * Word's language manager, which responds to a language code change by reinitializing the user
 * settings; the new code itself is not passed on.
 */
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Languages;
using ZaltaVan.Model.UserSettings;
using GalaSoft.MvvmLight.Messaging;

namespace CalreNix.Model.Helpers
{
    internal class OfficeLanguageManagerWord : OfficeLanguageManager
    {
        private readonly IUserSettingsManager _userSettings;

        protected override void TriggerLanguageCodeChange(string languageCode)
        {
            _userSettings.Initialize();
        }

        public OfficeLanguageManagerWord(ICustomUiUpdater customUiUpdater, IUserSettingsManager userSettings, IMessenger messenger) : base(messenger, customUiUpdater)
        {
            _userSettings = userSettings;
        }
    }
}
