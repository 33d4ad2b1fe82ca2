/*
 * Models a shared PowerPoint tombstone and its local layout under a tombstones folder. The file
 * sits in a Slides subfolder, which is created at construction. The Img, Previews and hidden Cache
 * folders are created on every read of their properties. FileExist finds the downloaded file by
 * its Name_Date stem and records its extension, which FileName and LocalPath then include.
 */
using System;
using System.IO;
using PuCommon.Model.IO;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;

namespace ZaltaVan.Model.SharedLibraries
{
    public class PuSharedPptTombstone : PuSharedLibrary, ISharedLibrary
    {
        public string FileExtension { get; set; } = string.Empty;

        private readonly string _tombstonesLocalFolder;

        public PuSharedPptTombstone(string userCompany, string userTeam, string pptServerPath, string name,
            string modificationDate, string tombstonesLocalFolder)
            : base(userCompany, userTeam, pptServerPath, name, modificationDate)
        {
            _tombstonesLocalFolder = tombstonesLocalFolder;
            LocalFolder = Path.Combine(tombstonesLocalFolder, "Slides");
            // Construction creates the Slides folder, so building this model touches the disk.
            DirectoryHelper.CreateDirectory(LocalFolder);
        }

        public string TombstonesImageFolder
        {
            get
            {
                var imageFolder = Path.Combine(_tombstonesLocalFolder, "Img");
                DirectoryHelper.CreateDirectory(imageFolder);
                return imageFolder;
            }
        }

        public string TombstonesPreviewsFolder
        {
            get
            {
                var previewFolder = Path.Combine(_tombstonesLocalFolder, "Previews");
                DirectoryHelper.CreateDirectory(previewFolder);
                return previewFolder;
            }
        }

        public string TombstonesCacheFolder
        {
            get
            {
                var cacheFolder = Path.Combine(_tombstonesLocalFolder, "Cache");
                DirectoryHelper.CreateHiddenFolder(cacheFolder);
                return cacheFolder;
            }
        }

        /// <summary>
        /// Reading this path also creates the hidden Cache folder.
        /// </summary>
        public string TombstonesMetadataFilePath => Path.Combine(TombstonesCacheFolder, "PuTombstoneCacheFile.cache");

        public string LocalFolder { get; }

        public string FileName => $"{Name}_{ModificationDateString}{FileExtension}";

        /// <summary>
        /// Throws when the name, date or extension would place the file outside Slides.
        /// </summary>
        public string LocalPath => EnsureWithin(LocalFolder, Path.Combine(LocalFolder, FileName));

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
        /// Any exception, including a missing folder or a path outside Slides, makes the result
        /// false instead of propagating.
        /// </summary>
        public bool FileExist
        {
            get
            {
                try
                {
                    // A non-empty FileExtension, including one assigned from outside, counts as
                    // found without touching the disk.
                    if (!string.IsNullOrEmpty(FileExtension)) return true;
                    var folder = new DirectoryInfo(LocalFolder);
                    _ = LocalPath;
                    // FileExtension is still empty here, so the pattern is the bare stem followed
                    // by ".*".
                    var files = folder.GetFiles(FileName + ".*");
                    if (files.Length <= 0) return false;
                    // Every match overwrites FileExtension, so when several files match, the last
                    // one returned wins. No extension is filtered out.
                    foreach (var file in files)
                    {
                        var ext = Path.GetExtension(file.Name);
                        FileExtension = ext;
                    }
                    // Stays false when the matches yielded no extension.
                    if (string.IsNullOrEmpty(FileExtension)) return false;
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }
}
