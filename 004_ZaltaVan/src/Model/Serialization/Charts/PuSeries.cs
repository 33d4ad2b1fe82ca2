/*
 * Pairs chart entries for serialization. One constructor fills two series and the other fills a
 * series with a category, leaving the unused slot null. DataExcelChartSeries is not set by any
 * constructor.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.Charts
{
	[PuSerializable]
	public class PuSeries
	{
		public PuSeries(PuExcelChartSeries puSeries1, PuExcelChartSeries puSeries2)
        {
            Series1 = puSeries1;
            Series2 = puSeries2;
		}

        public PuSeries(PuExcelChartSeries puExcelChartSeries, PuCategory puCategory)
        {
            Series1  = puExcelChartSeries;
            Category = puCategory;
        }

        public PuSeries()
        {
        }

		/// <summary>
		/// The JSON names "Serie1", "Serie2" and "DataSerie" differ from the property names, so
		/// renaming a property keeps the JSON shape but changing a PropertyName alters it.
		/// </summary>
		[JsonProperty(PropertyName = "Serie1")]
		public PuExcelChartSeries Series1 { get; set; }

		[JsonProperty(PropertyName = "Serie2")]
		public PuExcelChartSeries Series2 { get; set; }

		[JsonProperty(PropertyName = "Category")]
		public PuCategory Category { get; set; }

		[JsonProperty(PropertyName = "DataSerie")]
		public PuExcelChartSeries DataExcelChartSeries { get; set; }
	}
}
