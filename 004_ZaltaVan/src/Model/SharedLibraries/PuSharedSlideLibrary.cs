/*
 * Models a shared slide library downloaded into the templates folder. The file sits under company
 * and team subfolders and is named Name_Date plus its extension. FileExist only checks that this
 * file exists.
 */
using System;
using ZaltaVan.Model.Office;
using System.IO;
using ZaltaVan.Model.Library;

namespace ZaltaVan.Model.SharedLibraries
{
    public class PuSharedSlideLibrary : PuSharedLibrary, ISharedLibrary
    {
        public PuSharedSlideLibrary(string company, string team, string serverPath, string name, string modificationDate,
            string fileExtension)
            : base(company, team, serverPath, name, modificationDate)
        {
            // A null extension becomes ".pptx"; the helper passes null when no matching template
            // setting exists. An empty string is kept as it is.
            FileExtension = fileExtension ?? ".pptx";
        }

        public string FileExtension { get; set; }

        public string FileName => $"{Name}_{ModificationDateString}{FileExtension}";

        public string LocalFolder
        {
            get
            {
                var templatesFolder = OfficeGlobals.Instance.TemplatesFolder;
                // Throws when the company or team name would lead outside the templates folder.
                return EnsureWithin(templatesFolder, Path.Combine(templatesFolder, CompanyName, TeamName));
            }
        }

        public string LocalPath
        {
            get
            {
                var localFolder = LocalFolder;
                return EnsureWithin(localFolder, Path.Combine(localFolder, FileName));
            }
        }

        private static string EnsureWithin(string baseFolder, string path)
        {
            var root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            var full = Path.GetFullPath(string.IsNullOrEmpty(path) ? "." : path)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            if (!string.Equals(full, root, StringComparison.OrdinalIgnoreCase) &&
                !full.StartsWith(root + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException($"Path '{path}' is outside of folder '{baseFolder}'.");
            }
            return path;
        }

        /// <summary>
        /// Because LocalPath can throw, this property can throw rather than return false.
        /// </summary>
        public bool FileExist => File.Exists(LocalPath);
    }
}
