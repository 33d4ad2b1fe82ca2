/*
 * Describes an image folder from a path alone. The name is the last path segment, the path is
 * stored as an alias and normalized back when read, and descriptions always show.
 */
using System.IO;
using Newtonsoft.Json;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.Library.Images
{
    public abstract class ConfiguredLocalImages : ILocalImages
    {
        protected ConfiguredLocalImages(string folderPath)
        {
            FolderPathAlias = WindowsPathHelper.SetPathAlias(folderPath);
            Name = Path.GetFileName(folderPath);
        }

        public string Name { get; set; }

        [JsonIgnore]
        public string FolderPath => WindowsPathHelper.NormalizePath(FolderPathAlias);

        [JsonProperty("FolderPath")]
        public string FolderPathAlias { get; set; }

        public bool ShowDescription => true;
    }
}
