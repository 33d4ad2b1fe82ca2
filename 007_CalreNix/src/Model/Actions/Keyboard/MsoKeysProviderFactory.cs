/*
 * Picks the keyboard-shortcut provider for built-in Word commands from the active Office language.
 * The language id is read once per call and tested in a fixed order: French, English, German,
 * Spanish. Any other language gets NoLanguageMsoKeysProvider, so a provider is always returned.
 */
using Microsoft.Office.Core;
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Localization;
using PuCommon.Model.Actions;

namespace CalreNix.Model.Actions.Keyboard
{
    public class MsoKeysProviderFactory
    {
        public static KeysProvider CreateMsoKeysProvider(IPuServiceProvider serviceProvider)
        {
            // The language is read only here, when the provider is created. A provider already
            // built does not switch if the Office language changes later.
            var languageId = serviceProvider.GetService<IPuOfficeApplication>().ActiveLanguageId;

            if (LanguageHelper.IsFrench(languageId)) return new WordFrenchMsoKeysProvider(serviceProvider);
            if (LanguageHelper.IsEnglish(languageId)) return new WordEnglishMsoKeysProvider(serviceProvider);
            if (LanguageHelper.IsGerman(languageId)) return new WordGermanMsoKeysProvider(serviceProvider);
            if (LanguageHelper.IsSpanish(languageId)) return new WordSpanishMsoKeysProvider(serviceProvider);
            
            // Reached when none of the four language tests match.
            return new NoLanguageMsoKeysProvider(serviceProvider);
        }
    }
}
