/*
 * Models a shared pictures archive and where its downloaded copy lives. LocalFolder is the shared
 * pictures folder plus company, team and a Name_Date subfolder. LocalPath adds the file name with
 * whatever extension FileExist discovered. EnsureWithin checks both paths and throws when a
 * combined path escapes its root.
 */
using PuCommon.Model.IO;
using System;
using System.IO;
using ZaltaVan.Model.Office;
using PuCommon.Model.Serialization;
using Newtonsoft.Json;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Images;

namespace ZaltaVan.Model.SharedLibraries
{
    [PuSerializable]
    public class PuSharedPicturesArchive : PuSharedLibrary, ISharedLibrary, ILocalImages
    {
        /// <summary>
        /// Used for deserialization, and takes the root folder from OfficeGlobals rather than as an
        /// argument.
        /// </summary>
        [JsonConstructor]
        public PuSharedPicturesArchive(string companyName, string teamName, string name,
string modificationDate, string serverPath, bool showDescription)
: this(companyName, teamName, name, modificationDate, serverPath, showDescription, OfficeGlobals.Instance.SharedPicturesFolderPath)
        {
        }

        public PuSharedPicturesArchive(string companyName, string teamName, string name,
string modificationDate, string serverPath, bool showDescription, string sharedPicturedFolderPath)
: base(companyName, teamName, serverPath, name, modificationDate)
        {
            _sharedPicturedFolderPath = sharedPicturedFolderPath;
            ShowDescription = showDescription;
        }

        /// <summary>
        /// For name "Logos" and date "2021_03_04T10:20" this gives "Logos_2021-03-04 10_20", which
        /// serves as both the subfolder name and the file stem.
        /// </summary>
        private string FileNameWithoutExtension => $"{Name}_{ModificationDateString}";

        private readonly string _sharedPicturedFolderPath;

        public string FolderPath => LocalFolder;

        public bool ShowDescription { get; }

        public string LocalFolder => EnsureWithin(_sharedPicturedFolderPath,
            Path.Combine(_sharedPicturedFolderPath, CompanyName, TeamName, FileNameWithoutExtension));

        public string FileExtension { get; set; }

        public string FileName => FileNameWithoutExtension + FileExtension;

        public string LocalPath
        {
            get
            {
                var localFolder = LocalFolder;
                return EnsureWithin(localFolder, Path.Combine(localFolder, FileName));
            }
        }

        /// <summary>
        /// Resolves both paths to full form, trims trailing separators and compares them
        /// case-insensitively. The separator appended to root keeps a sibling such as "Shared2"
        /// from passing as inside "Shared". Returns path unchanged, not its resolved form.
        /// </summary>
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
        /// A FileExtension that is already set counts as found, with no disk check. Otherwise the
        /// first file named with the stem plus an extension the decompressor supports sets
        /// FileExtension, so later calls short-circuit.
        /// </summary>
        public bool FileExist
        {
            get
            {
                if (!string.IsNullOrEmpty(FileExtension)) return true;
                var folder = new DirectoryInfo(LocalFolder);
                if (!folder.Exists) return false;
                // Reads LocalPath only so that the containment check throws before the folder is
                // searched.
                _ = LocalPath;
                foreach (var file in folder.GetFiles(FileName + ".*"))
                {
                    var ext = Path.GetExtension(file.Name);
                    if (SharpCompressDecompressor.IsSupportedFileExtension(ext))
                    {
                        FileExtension = ext;
                        break;
                    }
                }
                return !string.IsNullOrEmpty(FileExtension);
            }
        }
    }
}
