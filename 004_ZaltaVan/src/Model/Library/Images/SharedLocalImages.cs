/*
 * Describes a named image folder whose path is stored in JSON as an alias under FolderPath and
 * normalized when read. The description flag is fixed at construction.
 */
using Newtonsoft.Json;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.Library.Images
{
    public abstract class SharedLocalImages : ILocalImages
    {
        protected SharedLocalImages(string name, string folderPath, bool showDescription)
        {
            Name = name;
            FolderPathAlias = WindowsPathHelper.SetPathAlias(folderPath);
            ShowDescription = showDescription;
        }

        public string Name { get; set; }

        [JsonIgnore]
        public string FolderPath => WindowsPathHelper.NormalizePath(FolderPathAlias);

        [JsonProperty("FolderPath")]
        public string FolderPathAlias { get; set; }

        public bool ShowDescription { get; }
    }
}
