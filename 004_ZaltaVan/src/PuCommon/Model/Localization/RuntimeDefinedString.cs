using System;

namespace PuCommon.Model.Localization
{
    /// <summary>
    /// A text worked out each time it is read (a ribbon label naming the user's current language,
    /// say); not translated, so both forms are the same text.
    /// </summary>
    public class RuntimeDefinedString : ILocalizedString
    {
        private readonly Func<string> _getValue;

        public RuntimeDefinedString(Func<string> getValue) => _getValue = getValue;

        public string GetString() => _getValue();

        public string GetStringInvariant() => _getValue();
    }
}
