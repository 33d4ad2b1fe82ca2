using System;
using System.Globalization;
using System.Linq;
using PuTranslations.Properties;

namespace PuCommon.Model.Localization
{
    /// <summary>
    /// Reads texts of the Translations resources in the language the user chose. The language code is a
    /// two-letter code ("en", "fr", ...); the texts follow it through <see cref="Translations.Culture"/>.
    /// </summary>
    public abstract class LanguageManager
    {
        private const string DefaultLanguage = "en";

        public static string GetDefaultLanguage() => DefaultLanguage;

        /// <summary>True when <paramref name="languageCode"/> names a language.</summary>
        public static bool IsLanguageCode(string languageCode)
        {
            return !string.IsNullOrEmpty(languageCode) && CultureInfo.GetCultures(CultureTypes.NeutralCultures)
                .Any(c => string.Equals(c.TwoLetterISOLanguageName, languageCode, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Texts are read in <paramref name="lang"/> from now on; an unknown code reads the default language.</summary>
        public static void SetLanguageDictionary(string lang)
        {
            Translations.Culture = new CultureInfo(IsLanguageCode(lang) ? lang : DefaultLanguage);
        }

        /// <summary>
        /// The text under <paramref name="key"/>, in the chosen language when <paramref name="localized"/>,
        /// else the invariant one, with <paramref name="args"/> filled in. A missing key reads as the key.
        /// </summary>
        public static string GetString(string key, bool localized, params string[] args)
        {
            var text = Translations.ResourceManager.GetString(key, localized ? Translations.Culture : CultureInfo.InvariantCulture) ?? key;
            return args == null || args.Length == 0 ? text : string.Format(text, args);
        }

        /// <summary>The languages <see cref="IsLanguageCode"/> accepts, each under its code (<c>Id</c>).</summary>
        public static System.Collections.Generic.IEnumerable<(string Id, string Name)> GetSupportedLanguages()
        {
            return CultureInfo.GetCultures(CultureTypes.NeutralCultures).Select(c => (c.TwoLetterISOLanguageName, c.EnglishName));
        }
    }
}
