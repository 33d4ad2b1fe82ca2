using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SharpCompress.Archives;
using SharpCompress.Common;

namespace PuCommon.Model.IO
{
    /// <summary>
    /// Unpacks the archives the server sends (zip, rar, 7z, tar, gzip) with SharpCompress.
    /// </summary>
    public class SharpCompressDecompressor
    {
        private static readonly string[] SupportedFileExtensions = { ".zip", ".rar", ".7z", ".tar", ".gz", ".tgz" };

        /// <summary>
        /// True when the extension (with its dot, any case) names an archive format this class unpacks.
        /// </summary>
        public static bool IsSupportedFileExtension(string fileExtension)
        {
            return !string.IsNullOrEmpty(fileExtension) &&
                   SupportedFileExtensions.Contains(fileExtension.ToLowerInvariant());
        }

        /// <summary>
        /// Extracts every file of the archive into the folder, keeping the archive's folders and
        /// overwriting existing files, and returns the full paths of the extracted files.
        /// </summary>
        public IEnumerable<string> Decompress(string archivePath, string destinationFolder)
        {
            var extractedFiles = new List<string>();
            Directory.CreateDirectory(destinationFolder);
            using (var archive = ArchiveFactory.Open(archivePath))
            {
                foreach (var entry in archive.Entries.Where(e => !e.IsDirectory))
                {
                    entry.WriteToDirectory(destinationFolder, new ExtractionOptions { ExtractFullPath = true, Overwrite = true });
                    extractedFiles.Add(Path.Combine(destinationFolder, entry.Key.Replace('/', Path.DirectorySeparatorChar)));
                }
            }
            return extractedFiles;
        }
    }
}
