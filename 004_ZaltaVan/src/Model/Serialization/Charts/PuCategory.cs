/*
 * A chart series entry that also records whether it is a total, adding one serialized flag to the
 * inherited id, value and percentage.
 */
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.Charts
{
    [PuSerializable]
    public class PuCategory : PuExcelChartSeries
    {
		public PuCategory(string name, double value, double percentage): base(name, value, percentage)
        {
        }

        public PuCategory()
        {
        }

        /// <summary>
        /// Not set by either constructor, so it stays false unless assigned or read from JSON.
        /// </summary>
        [JsonProperty(PropertyName = "IsTotal")]
        public bool IsTotal { get; set; }
    }
}
