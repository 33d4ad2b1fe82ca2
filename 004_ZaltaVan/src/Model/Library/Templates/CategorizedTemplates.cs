/*
 * Serializable record of a template file with its name, source path and date. The path is stored
 * in JSON as an alias form produced by WindowsPathHelper and expanded again on every read.
 * Extension and ParentFolder are derived from the expanded path.
 */
using Newtonsoft.Json;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Serialization;
using System;
using System.IO;

namespace ZaltaVan.Model.Library.Templates
{
    [PuSerializable]
    public class CategorizedTemplates
    {
        /// <summary>
        /// For "C:\T\Report.potx" the name becomes "Report", and the source path is the full given
        /// path.
        /// </summary>
        public CategorizedTemplates(string filePath, DateTime date) : this(filePath, Path.GetFileNameWithoutExtension(filePath), filePath, date) { }
        
        [JsonConstructor]
        public CategorizedTemplates(string filePath, string name, string sourcePath, DateTime date)
        {
            // The stored value is the aliased form; only FilePath expands it.
            this.FilePathAlias = WindowsPathHelper.SetPathAlias(filePath);
            this.Name = name;
            this.SourcePath = sourcePath;
            this.Date = date;
        }
        
        public string Name { get; set; }
        
        public string SourcePath { get; }
        public DateTime Date { get; }

        [JsonIgnore]
        public string FilePath => WindowsPathHelper.NormalizePath(FilePathAlias);

        [JsonProperty("FilePath")]
        public string FilePathAlias { get; set; }

        [JsonIgnore]
        public string Extension => Path.GetExtension(FilePath);

        [JsonIgnore]
        public string ParentFolder => Path.GetDirectoryName(FilePath);

        /// <summary>
        /// Name must match exactly, with case; the paths are then compared ignoring case under the
        /// current culture. A name mismatch returns false without looking at the paths.
        /// </summary>
        public bool CompareLocalLibrary(string libraryName ,string localPath)
        {
            if (Name == libraryName)
            {
                return string.Equals(SourcePath, localPath, StringComparison.CurrentCultureIgnoreCase);
            }

            return false;
        }
    }
}
