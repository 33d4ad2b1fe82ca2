/*
 * Persisted per-file record of what was downloaded. The local path is serialized in alias form
 * under the JSON name LocalPath and turned back into a normalized path on read, alongside the
 * name, server path and modification date.
 */
using System;
using Newtonsoft.Json;
using PuCommon.Model.Helpers;
using PuCommon.Model.Serialization;

namespace ZaltaVan.Model.DownloadFiles
{
    [PuSerializable]
    public class PuDownloadFileSettings
    {
        [JsonConstructor]
        public PuDownloadFileSettings(string name, string localPath, string serverPath, string modificationDate)
        {
            Name = name;
            // Stored via SetPathAlias, so the serialized value holds the alias form rather than
            // the raw path.
            LocalPathAlias = WindowsPathHelper.SetPathAlias(localPath);
            ServerPath = serverPath;
            ModificationDate = modificationDate;
        }

        public string Name { get; set; }
        [JsonIgnore]
        public string LocalPath => WindowsPathHelper.NormalizePath(LocalPathAlias);
        [JsonProperty(nameof(LocalPath))]
        public string LocalPathAlias { get; set; }
        public string ServerPath { get; set; }
        public string ModificationDate { get; set; }

        public bool IsEqual(string localPath, string serverPath) =>
            WindowsPathHelper.NormalizePath(LocalPath) == WindowsPathHelper.NormalizePath(localPath) &&
            WindowsPathHelper.NormalizePath(ServerPath) == WindowsPathHelper.NormalizePath(serverPath);

        /// <summary>
        /// Unlike IsEqual, this compares without normalization but ignores case using the current
        /// culture.
        /// </summary>
        public bool CompareLocalPath(string localPath) =>
            string.Equals(LocalPath, localPath, StringComparison.CurrentCultureIgnoreCase);
    }
}
