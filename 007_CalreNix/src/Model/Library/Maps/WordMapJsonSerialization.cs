/*
 * Converts a WordMap to and from JSON with Newtonsoft.Json through this flat carrier type.
 * Serialize copies the group, the dictionary's values and the storage list, and the dictionary
 * keys are not written. Deserialize reads the carrier back and rebuilds a WordMap, which re-keys
 * the areas by their Name.
 */
using ZaltaVan.Model.Maps;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Maps;

namespace CalreNix.Model.Library.Maps
{
    [Serializable]
    internal class WordMapJsonSerialization
    {
        public WordMapJsonSerialization()
        {
            //Required by deserializer
        }

        private WordMapJsonSerialization(WordMap wordMap)
        {
            MapsGroup = wordMap.MapsGroup;
            // Only the values are stored; on reading, the keys are rebuilt from each area's Name,
            // so a key that differed from its area's Name would not survive the round trip.
            AreaMapAreas = wordMap.AreaMapAreas.Values;
            StorageMapAreas = wordMap.StorageMapAreas;
        }

        public MapsGroup MapsGroup { get; set; }
        public IEnumerable<PuMapArea> AreaMapAreas { get; set; }
        public List<PuMapArea> StorageMapAreas { get; set; }

        public static string Serialize(WordMap wordMap)
        {
            return JsonConvert.SerializeObject(new WordMapJsonSerialization(wordMap));
        }

        public static WordMap Deserialize(string json)
        {
            var excelMapJsonSerialization = JsonConvert.DeserializeObject<WordMapJsonSerialization>(json);
            // Goes through the three-argument WordMap constructor, so duplicate area names in the
            // JSON throw ArgumentException here.
            return new WordMap(excelMapJsonSerialization.MapsGroup, excelMapJsonSerialization.AreaMapAreas, excelMapJsonSerialization.StorageMapAreas);
        }
    }
}
