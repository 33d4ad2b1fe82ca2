/*
 * A serializable record that holds a date, tombstone metadata keyed by string, integer counts
 * keyed by integer layout slide, and an images archive extension.
 */
using PuCommon.Model.Serialization;
using System;
using System.Collections.Generic;

namespace SydaRel.Model.Library.Tombstones
{
    [PuSerializable]
    internal class TombstonesInformation
    {
        public DateTime Date { get; set; }

        public Dictionary<string, TombstoneMetadata> TombstonesMetadataDictionary { get; set; }
        
        public Dictionary<int, int> TombstonesCountPerLayoutSlide { get; set; }

        public string ImagesArchiveExtension { get; set; }
    }
}
