/*
 * Picks which set of built-in default shortcut keys applies by reading the application's active
 * language. It then builds a provider for that language around the shortcut settings register.
 */
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Localization;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Actions;

namespace SydaRel.Model.Actions.Keyboard
{
    /// <summary>
    /// Chooses the default-key provider for built-in commands from the application's active
    /// language id, as the Word and Excel add-ins do.
    /// </summary>
    internal class MsoKeysProviderFactory : IMsoKeysProviderFactory
    {
        private readonly IPuOfficeApplication _application;
        private readonly IShortcutSettingsRegister _shortcutSettingsRegister;

        /// <summary>
        /// Both dependencies are stored as given and used only when a provider is created.
        /// </summary>
        public MsoKeysProviderFactory(IPuOfficeApplication application, IShortcutSettingsRegister shortcutSettingsRegister)
        {
            _application = application;
            _shortcutSettingsRegister = shortcutSettingsRegister;
        }

        public KeysProvider CreateMsoKeysProvider()
        {
            // Read on each call, so a provider created earlier keeps the language that was active
            // at that time.
            var languageId = _application.ActiveLanguageId;

            // Tested in the order French, English, German, Spanish, and the first match wins. An
            // id that none of the helpers accepts gets the no-language provider.
            if (LanguageHelper.IsFrench(languageId)) return new PptFrenchMsoKeysProvider(_shortcutSettingsRegister);
            if (LanguageHelper.IsEnglish(languageId)) return new PptEnglishMsoKeysProvider(_shortcutSettingsRegister);
            if (LanguageHelper.IsGerman(languageId)) return new PptGermanMsoKeysProvider(_shortcutSettingsRegister);
            if (LanguageHelper.IsSpanish(languageId)) return new PptSpanishMsoKeysProvider(_shortcutSettingsRegister);

            return new NoLanguageMsoKeysProvider(_shortcutSettingsRegister);
        }

        /// <summary>
        /// These nested types add nothing to their language bases; each only forwards the register
        /// to the base constructor.
        /// </summary>
        private class PptEnglishMsoKeysProvider : EnglishMsoKeysProvider
        {
            public PptEnglishMsoKeysProvider(IShortcutSettingsRegister register) : base(register) { }
        }

        private class PptFrenchMsoKeysProvider : FrenchMsoKeysProvider
        {
            public PptFrenchMsoKeysProvider(IShortcutSettingsRegister register) : base(register) { }
        }

        private class PptGermanMsoKeysProvider : GermanMsoKeysProvider
        {
            public PptGermanMsoKeysProvider(IShortcutSettingsRegister register) : base(register) { }
        }

        private class PptSpanishMsoKeysProvider : SpanishMsoKeysProvider
        {
            public PptSpanishMsoKeysProvider(IShortcutSettingsRegister register) : base(register) { }
        }
    }
}
