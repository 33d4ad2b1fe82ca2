namespace ZaltaVan.Model.FeatureUsages
{
    using Newtonsoft.Json;
    using PuCommon.Model.Serialization;
    using System.Collections.Generic;

    /// <summary>
    /// Class which saves the features and their total occurrence.
    /// </summary>
    [PuSerializable]
    public class FeatureUsage
    {
        /// <summary>
        /// Sets and gets features and their total occurrence.
        /// </summary>
        [JsonProperty(PropertyName = "Usage")]
        public List<FeatureUsageData> Usage { get; set; } = new List<FeatureUsageData>();

        /// <summary>
        /// Sets and gets the date.
        /// </summary>
        [JsonProperty(PropertyName = "Date")]
        public string Date { get; set; }
    }
}
