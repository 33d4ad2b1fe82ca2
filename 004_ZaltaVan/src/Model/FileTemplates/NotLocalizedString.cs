/*
 * Wraps a fixed string as an ILocalizedString that returns the same text for both culture-specific
 * and invariant requests, storing null as an empty string.
 */
using PuCommon.Model.Localization;

namespace ZaltaVan.Model.FileTemplates
{
    public class NotLocalizedString : ILocalizedString
    {
        private readonly string _value;

        public NotLocalizedString(string value) => _value = value ?? string.Empty;

        public string GetString() => _value;
        public string GetStringInvariant() => _value;

        public static NotLocalizedString Empty() => new NotLocalizedString(string.Empty);
    }
}
