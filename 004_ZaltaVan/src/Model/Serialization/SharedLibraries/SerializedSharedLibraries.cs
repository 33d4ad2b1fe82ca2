/*
 * A team's shared libraries grouped by kind. It holds one list each for slides, picture folders,
 * icon folders, Excel and Word templates, tombstones, icon archives and picture archives, all
 * typed from SerializedSharedLibrary subclasses. The constructor creates none of the lists, so
 * each one stays null unless the JSON carries its key. Callers should check for null before
 * iterating.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.Serialization.SharedLibraries
{
    [PuSerializable]
    public class SerializedSharedLibraries
    {
        public SerializedSharedLibraries()
        {
        }

        [JsonProperty(PropertyName = "TeamName")]
        public string TeamName { get; set; }

        [JsonProperty(PropertyName = "Slides")]
        public List<SerializedSharedSlide> Slides { get; set; }

        /// <summary>
        /// The JSON key is singular "PicturesFolder" although the value is a list. IconsFolder,
        /// IconsArchive and PicturesArchive follow the same pattern.
        /// </summary>
        [JsonProperty(PropertyName = "PicturesFolder")]
        public List<SerializedSharedPicturesFolder> PicturesFolder { get; set; }

        [JsonProperty(PropertyName = "IconsFolder")]
        public List<SerializedSharedIconsFolder> IconsFolder { get; set; }

        [JsonProperty(PropertyName = "ExcelTemplates")]
        public List<SerializedSharedExcelTemplate> ExcelTemplates { get; set; }

        [JsonProperty(PropertyName = "WordTemplates")]
        public List<SerializedSharedWordTemplate> WordTemplates { get; set; }

        [JsonProperty(PropertyName = "Tombstones")]
        public List<SerializedSharedTombstone> Tombstones { get; set; }

        [JsonProperty(PropertyName = "IconsArchive")]
        public List<SerializedSharedIconsArchive> IconsArchive { get; set; }

        [JsonProperty(PropertyName = "PicturesArchive")]
        public List<SerializedSharedPicturesArchive> PicturesArchive { get; set; }
    }
}
