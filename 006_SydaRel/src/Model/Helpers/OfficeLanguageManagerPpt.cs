/*
 * Links PowerPoint language changes to the user settings: when the base manager triggers a
 * language code change, the injected settings manager is reinitialized.
 */
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Languages;
using ZaltaVan.Model.UserSettings;

namespace SydaRel.Model.Helpers
{
    /// <summary>
    /// Helper-class to manage runtime translations in PowerPoint.
    /// </summary>
    /// <seealso cref="PowerUser.Model.Helpers.OfficeLanguageManager" />
    internal class OfficeLanguageManagerPpt : OfficeLanguageManager
    {
        #region Private Fields

        /// <summary>
        /// Settings manager given to the constructor and reinitialized on every language change.
        /// </summary>
        private readonly IUserSettingsManager _userSettings;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Triggers the language code change.
        /// Reinitialize the UserSettingsManager.
        /// </summary>
        protected override void TriggerLanguageCodeChange(string languageCode)
        {
            // The languageCode argument is not used here; the settings are reinitialized whatever
            // the code is.
            _userSettings.Initialize();
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Hands messenger and the UI updater to the base in the base's own order, which is the
        /// reverse of this constructor's parameter order.
        /// </summary>
        public OfficeLanguageManagerPpt(ICustomUiUpdater customUiUpdater, IUserSettingsManager userSettings, IMessenger messenger) : base(messenger, customUiUpdater)
        {
            _userSettings = userSettings;
        }

        #endregion
    }
}
