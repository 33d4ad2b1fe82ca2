namespace ZaltaVan.Model.Cache
{
    // NOTE: This class should not implement any of the OnPropertyChanges, so that json file persistence
    // does not contain additional properties.
    class ServerCacheData
    {
        /// <summary>
        /// Serialized licensed-products string, compared as-is against the freshly serialized
        /// value.
        /// </summary>
        public string OfficeLicenses { get; set; }

        /// <summary>
        /// Last sent licence status; defaults to zero in a new cache file.
        /// </summary>
        public int Status { get; set; }
    }
}
