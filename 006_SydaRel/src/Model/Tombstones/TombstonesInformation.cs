using System.Collections.Generic;

namespace SydaRel.Model.Tombstones
{
    [System.Serializable]
    class TombstonesInformation
    {
        /// <summary>
        /// When this information was produced.
        /// </summary>
        public System.DateTime Date { get; set; }
        /// <summary>
        /// Serializing the dictionary this way is much faster than using a custom XML serializer.
        /// </summary>
        public Dictionary<string, TombstoneMetadata> TombstonesMetadataDictionary { get; set; } // It is a LOT faster to serialize a dict to xml like this than to use a custom serializer
        public Dictionary<int, int> TombstonesCountPerLayoutSlide { get; set; } // It is a LOT faster to serialize a dict to xml like this than to use a custom serializer
        public string ImagesArchiveExtension { get; set; }
    }
}
