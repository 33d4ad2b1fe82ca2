/*
 * A single chart data point: name, value and percentage, plus a string id. Id, Value and
 * Percentage go to JSON under their own names. Name is marked JsonIgnore, so it is not written and
 * comes back null after a round trip.
 */
using Newtonsoft.Json;
using PuCommon.Model.Helpers;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.Charts
{
	[PuSerializable]
	public class PuExcelChartSeries
	{
		[JsonProperty(PropertyName = "Id")]
		public string Id { get; set; }

		[JsonProperty(PropertyName = "Value")]
		public double Value { get; set; }

        [JsonProperty(PropertyName = "Percentage")]
        public double Percentage { get; set; }

        [JsonIgnore]
        public string Name { get; set; }

        /// <summary>
        /// Each call gets a fresh id from Helper.GetNewGuid, so two entries built from equal values
        /// still differ by Id.
        /// </summary>
        public PuExcelChartSeries(string name, double value, double percentage)
        {
            Name       = name;
            Value      = value;
            Percentage = percentage;
            Id         = Helper.GetNewGuid();
        }

        /// <summary>
        /// Leaves Id null and every number zero, so a serializer can fill the properties itself.
        /// </summary>
        public PuExcelChartSeries()
        {
        }
    }
}
