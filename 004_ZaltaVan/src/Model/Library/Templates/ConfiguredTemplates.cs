/*
 * Keeps a template file path and derives the template's details from it; Name is taken once in the
 * constructor, while Extension and ParentFolder are computed from FilePath on each read.
 */
using Newtonsoft.Json;
using System.IO;

namespace ZaltaVan.Model.Library.Templates
{
    public class ConfiguredTemplates
    {
        public ConfiguredTemplates(string filePath)
        {
            FilePath = filePath;
            Name = Path.GetFileNameWithoutExtension(filePath);
        }

        public string Name { get; set; }

        public string FilePath { get; set; }

        /// <summary>
        /// Computed values are left out of JSON, so only Name and FilePath are written.
        /// </summary>
        [JsonIgnore]
        public string Extension
        {
            get { return Path.GetExtension(FilePath); }
        }

        [JsonIgnore]
        public string ParentFolder
        {
            get { return Path.GetDirectoryName(FilePath); }
        }
    }
}
