/*
 * Handles a single fixed-name zip stored in an extension folder. After download it unpacks the zip
 * beside itself, saves the extracted file paths in the user settings and deletes the archive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.IO;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.DownloadFiles
{
    public class ExtensionsTranslationsDownloadFile : PuDownloadFile
    {
        private const string FILE_NAME = "PuExtensionsTranslations.zip";
        private readonly IUserSettingsManagerPu _userSettings;

        public ExtensionsTranslationsDownloadFile(string serverPath, string modificationDate, string extensionFolder, IUserSettingsManagerPu userSettings) :
            base(FILE_NAME, serverPath, Path.Combine(extensionFolder, FILE_NAME), modificationDate)
        {
            _userSettings = userSettings;
        }

        public override bool DownloadNeeded(IEnumerable<PuDownloadFileSettings> downloadFilesSettings)
        {
            List<string> extensionsTranslationsAssemblyPaths = _userSettings.ExtensionsTranslationsAssemblyPaths;
            // A download is forced when no extracted paths are recorded or any recorded file is
            // missing, whatever the dates say.
            if (extensionsTranslationsAssemblyPaths.Count == 0 || extensionsTranslationsAssemblyPaths.Any(p => !File.Exists(p)))
            {
                return true;
            }

            // Otherwise a download is needed only when the date string stored for this local and
            // server path differs from ModificationDate.
            string currentFileModificationDate = downloadFilesSettings.FirstOrDefault(m => m.IsEqual(LocalPath, ServerPath))?.ModificationDate ?? string.Empty;
            return currentFileModificationDate != ModificationDate;
        }

        public override bool CheckFileAfterDownload(string actualLocalPath, DateTime modificationDate)
        {
            var sharpCompressDecompressor = new SharpCompressDecompressor();
            // If the path has no directory, the current directory is used.
            var directoryInfo = new DirectoryInfo(Path.GetDirectoryName(actualLocalPath) ?? ".");
            IEnumerable<string> fileNames = sharpCompressDecompressor.Decompress(actualLocalPath, directoryInfo.FullName);
            _userSettings.ExtensionsTranslationsAssemblyPaths = fileNames.ToList();
            bool fileDeleted = FileHelper.DeleteTechnicalFile(actualLocalPath);
            // The method always reports success, so the service always stores a fresh setting for
            // this file.
            return true;
        }
    }
}
