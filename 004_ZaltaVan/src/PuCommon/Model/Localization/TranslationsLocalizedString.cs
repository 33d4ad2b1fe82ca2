using System.Globalization;
using PuTranslations.Properties;

namespace PuCommon.Model.Localization
{
    /// <summary>
    /// A text of the Translations resources, held by its key and read on each call, so it follows the
    /// current UI language. A key missing from the resources reads as the key itself.
    /// </summary>
    public class TranslationsLocalizedString : ILocalizedString
    {
        private readonly string _key;

        /// <param name="key">name of the entry in the Translations resources</param>
        /// <param name="isRibbonText">the text is shown on a ribbon control (label, screentip, supertip)</param>
        public TranslationsLocalizedString(string key, bool isRibbonText = false)
        {
            _key = key;
            IsRibbonText = isRibbonText;
        }

        public bool IsRibbonText { get; }

        public string GetString() => Translations.ResourceManager.GetString(_key, Translations.Culture) ?? _key;

        public string GetStringInvariant() => Translations.ResourceManager.GetString(_key, CultureInfo.InvariantCulture) ?? _key;

        public override string ToString() => GetString();
    }
}
