/*
 * Chooses the provider of default keyboard shortcuts from the Office application's active
 * language. Each of the four Excel classes wraps a language-specific base and hands it the
 * IShortcutSettingsRegister resolved from the service provider. The factory reads the active
 * language once, tests French, English, German and Spanish in that order, and falls back to a
 * language-neutral provider when none match.
 */
using ZaltaVan.Model.Actions.Keyboard;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Localization;

using PuCommon.Model.Actions;
using ZaltaVan.Model.UserSettings;


namespace ZalbeVik.Model.Actions.Keyboard
{
    public class ExcelEnglishMsoKeysProvider : EnglishMsoKeysProvider
    {
        /// <summary>
        /// The register is resolved from the service provider once, when the object is built, and
        /// passed to the base constructor; the same pattern is repeated for the French, German and
        /// Spanish classes below.
        /// </summary>
        public ExcelEnglishMsoKeysProvider(IPuServiceProvider serviceProvider) : base(serviceProvider.GetService<IShortcutSettingsRegister>())
        {
        }

        /// <summary>
        /// Forwards the id unchanged, so results are identical to the English base provider's; the
        /// other three overrides do the same.
        /// </summary>
        public override PuKeys GetDefaultKeys(string msoId)
        {
            return base.GetDefaultKeys(msoId);
        }
    }
    public class ExcelFrenchMsoKeysProvider : FrenchMsoKeysProvider
    {
        public ExcelFrenchMsoKeysProvider(IPuServiceProvider serviceProvider) : base(serviceProvider.GetService<IShortcutSettingsRegister>())
        {
        }

        public override PuKeys GetDefaultKeys(string msoId)
        {
            return base.GetDefaultKeys(msoId);
        }
    }

    public class ExcelGermanMsoKeysProvider : GermanMsoKeysProvider
    {
        public ExcelGermanMsoKeysProvider(IPuServiceProvider serviceProvider) : base(serviceProvider.GetService<IShortcutSettingsRegister>())
        {
        }

        public override PuKeys GetDefaultKeys(string msoId)
        {
            return base.GetDefaultKeys(msoId);
        }
    }

    public class ExcelSpanishMsoKeysProvider : SpanishMsoKeysProvider
    {
        public ExcelSpanishMsoKeysProvider(IPuServiceProvider serviceProvider) : base(serviceProvider.GetService<IShortcutSettingsRegister>())
        {
        }

        public override PuKeys GetDefaultKeys(string msoId)
        {
            return base.GetDefaultKeys(msoId);
        }
    }

    public class MsoKeysProviderFactory
    {
        /// <summary>
        /// The first language test that matches wins. The fallback receives the whole service
        /// provider rather than the register.
        /// </summary>
        public static KeysProvider CreateMsoKeysProvider(IPuServiceProvider serviceProvider)
        {
            var activeLanguageId = serviceProvider.GetService<IPuOfficeApplication>().ActiveLanguageId;
            if (LanguageHelper.IsFrench(activeLanguageId))
            {
                return new ExcelFrenchMsoKeysProvider(serviceProvider);
            }
            else if (LanguageHelper.IsEnglish(activeLanguageId))
            {
                return new ExcelEnglishMsoKeysProvider(serviceProvider);
            }
            else if (LanguageHelper.IsGerman(activeLanguageId))
            {
                return new ExcelGermanMsoKeysProvider(serviceProvider);
            }
            else if(LanguageHelper.IsSpanish(activeLanguageId))
            {
                return new ExcelSpanishMsoKeysProvider(serviceProvider);
            }
            else
            {
                return new NoLanguageMsoKeysProvider(serviceProvider);
            }

        }
    }
}
