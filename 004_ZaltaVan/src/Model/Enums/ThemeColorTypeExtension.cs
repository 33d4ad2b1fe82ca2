/*
 * Returns the display label for each theme colour slot, read from the shared translation
 * resources. None maps to an empty string, so callers can show a blank label without a special
 * case. Any other value throws ArgumentOutOfRangeException carrying the offending value.
 */
using System;

namespace ZaltaVan.Model.Enums
{
	public static class ThemeColorTypeExtension
	{
		public static string GetName(this ThemeColorType themeColorType)
		{
			switch (themeColorType)
			{
				case ThemeColorType.Background1:
					return PuTranslations.Properties.Translations.BACKGROUND_1;
				case ThemeColorType.Text1:
					return PuTranslations.Properties.Translations.TEXT_1;
				case ThemeColorType.Background2:
					return PuTranslations.Properties.Translations.BACKGROUND_2;
				case ThemeColorType.Text2:
					return PuTranslations.Properties.Translations.TEXT_2;
				case ThemeColorType.Accent1:
					return PuTranslations.Properties.Translations.ACCENT_1;
				case ThemeColorType.Accent2:
					return PuTranslations.Properties.Translations.ACCENT_2;
                case ThemeColorType.Accent3:
					return PuTranslations.Properties.Translations.ACCENT_3;
                case ThemeColorType.Accent4:
					return PuTranslations.Properties.Translations.ACCENT_4;
                case ThemeColorType.Accent5:
					return PuTranslations.Properties.Translations.ACCENT_5;
                case ThemeColorType.Accent6:
					return PuTranslations.Properties.Translations.ACCENT_6;
				case ThemeColorType.None:
					return string.Empty;
				default:
					throw new ArgumentOutOfRangeException(nameof(themeColorType), themeColorType, null);
			}
        }  
	}
    
	
}
