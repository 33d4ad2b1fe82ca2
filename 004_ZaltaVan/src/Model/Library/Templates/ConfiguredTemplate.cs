/*
 * Describes a template file by its path and takes the display name from the file name, so
 * "Templates/Report.potx" gets the name "Report". Extension and parent folder are derived from the
 * path each time and are left out of JSON.
 */
using System.IO;
using Newtonsoft.Json;

namespace ZaltaVan.Model.Library.Templates
{
    public class ConfiguredTemplate
    {
        public ConfiguredTemplate(string filePath)
        {
            FilePath = filePath;
            Name = Path.GetFileNameWithoutExtension(filePath);
        }

        public string Name { get; set; }

        public string FilePath { get; set; }

        [JsonIgnore]
        public string Extension => Path.GetExtension(FilePath);

        [JsonIgnore]
        public string ParentFolder => Path.GetDirectoryName(FilePath);
    }
}
