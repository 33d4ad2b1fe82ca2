/*
 * Language drop-down whose selection lives as a language code in the user settings manager: the
 * getter finds the entry matching that code, and the setter writes the code back.
 */
using System;
using System.Linq;
using ZaltaVan.Model.Languages;
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.UserSettings
{
    public class PuComboboxSettingLanguages : PuComboboxSetting
    {
        /// <summary>
        /// Gets or sets the selected Value
        /// The language code is the part of the value id after the first '.'
        /// </summary>
        public override PuUserSetting<PuStringSetting> SelectedValue
        {
            get
            {
                var selected = Values
                        .Where(v => v.Id == "options." + _userSettingsPu.LanguageCode)
                        .FirstOrDefault();

                // Without an Id equal to "options." plus the stored code, the first entry is
                // returned; an empty Values throws.
                if (selected == null)
                {
                    selected = Values[0];
                }

                return selected;
            }
            set
            {
                var selected = Values.FirstOrDefault(v => v.Id == value.Id);
                if (selected != null)
                {
                    // Takes the second dot-separated part, lower-cased: an Id of "options.FR"
                    // yields "fr", and an Id without a second part throws.
                    var languageCode = selected.Id.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries)[1].ToLower();
                    if (!_languageManager.IsLanguageCode(languageCode))
                    {
                        // A code the language manager does not know is replaced by the default
                        // language before it is stored.
                        languageCode = LanguageManager.GetDefaultLanguage();
                    }

                    _userSettingsPu.LanguageCode = languageCode;
                }
            }
        }

        private readonly IOfficeLanguageManager _languageManager;
        private readonly IUserSettingsManagerPu _userSettingsPu;

        public PuComboboxSettingLanguages(System.Collections.Generic.List<PuUserSetting<PuStringSetting>> values, IOfficeLanguageManager languageManager, IUserSettingsManagerPu userSettingsPu) : base(values)
        {
            _languageManager = languageManager;
            _userSettingsPu = userSettingsPu;
        }
    }
}
