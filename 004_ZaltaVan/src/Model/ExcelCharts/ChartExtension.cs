/*
 * Maps each supported ChartType to its translated display name from the shared translation
 * resources.
 */
using System.ComponentModel;
using ZaltaVan.Model.Charts;

namespace ZaltaVan.Model.ExcelCharts
{
	public static class ChartExtension
	{
		public static string GetName(this ChartType chartType)
		{
			switch (chartType)
			{
				case ChartType.Mekko: return PuTranslations.Properties.Translations.MEKKO;
				case ChartType.Sankey: return PuTranslations.Properties.Translations.SANKEY;
				case ChartType.Waterfall: return PuTranslations.Properties.Translations.WATERFALL;
				case ChartType.Tornado: return PuTranslations.Properties.Translations.TORNADO;
				// Any other value, including integers cast to ChartType, throws rather than
				// returning a fallback name.
				default: throw new InvalidEnumArgumentException();
			}
		}
	}
}
