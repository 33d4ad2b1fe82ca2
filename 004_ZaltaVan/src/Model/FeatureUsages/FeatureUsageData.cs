namespace ZaltaVan.Model.FeatureUsages
{
    /// <summary>
    /// Feature usage key value store.
    /// </summary>
    public class FeatureUsageData
    {
        /// <summary>
        /// Sets and gets the feature key.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Sets and gets the feature occurence.
        /// </summary>
        public int Occurrences { get; set; }
    }
}
