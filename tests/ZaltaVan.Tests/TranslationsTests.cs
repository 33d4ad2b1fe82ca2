/*
 * Checks that translation keys read as their English text, both through the localized string
 * wrapper and through the resource property.
 */
using PuCommon.Model.Localization;
using PuTranslations.Properties;
using Xunit;

namespace ZaltaVan.Tests
{
    public class TranslationsTests
    {
        [Fact]
        public void KeysReadTheirEnglishText()
        {
            Assert.Equal("Don't start from scratch pick up a template from this library",
                new TranslationsLocalizedString(nameof(Translations.DON_T_START_FROM_SCRATCH_PICK_UP_A_TEMPLATE_FROM_THIS_LIBRARY), true).GetString());
            Assert.Equal("Upgrade to premium", Translations.UPGRADE_TO_PREMIUM);
            Assert.Equal("Command center", new TranslationsLocalizedString("COMMAND_CENTER").GetStringInvariant());
        }

        [Fact]
        public void MissingKeyReadsAsTheKey()
        {
            // A key with no entry falls back to the key itself.
            Assert.Equal("NOT_A_KEY", new TranslationsLocalizedString("NOT_A_KEY").GetString());
        }
    }
}
