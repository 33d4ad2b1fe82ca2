/*
 * Describes one file to mirror from the server: its name, its server and local paths, and the
 * server's modification date as a string. DownloadNeeded uses the local file and the user's stored
 * settings to decide whether to fetch it. Subclasses override the two check hooks to react after a
 * download or when none was needed. The base hooks accept everything and do nothing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZaltaVan.Model.DownloadFiles
{
    public class PuDownloadFile
    {
        public PuDownloadFile(SerializedDownloadFile sdf) : this(sdf.Name, sdf.ServerPath, sdf.LocalPath, sdf.ModificationDate) { }
        public PuDownloadFile(string name, string serverPath, string localPath, string modificationDate)
        {
            Name = name;
            ServerPath = serverPath;
            LocalPath = localPath;
            ModificationDate = modificationDate;
        }

        public string Name { get; set; }
        public string LocalPath { get; set; }
        public string ServerPath { get; set; }
        public string ModificationDate { get; set; }


        /// <summary>
        /// Compares normalized forms of both paths with ordinal string equality.
        /// </summary>
        public virtual bool IsEqual(string localPath, string serverPath)
        {
            return WindowsPathHelper.NormalizePath(LocalPath) == WindowsPathHelper.NormalizePath(localPath) &&
                   WindowsPathHelper.NormalizePath(ServerPath) == WindowsPathHelper.NormalizePath(serverPath);
        }

        public virtual bool CheckFileAfterDownload(string actualLocalPath, DateTime modificationDate)
        {
            return true;
        }

        public virtual void CheckFileNotDownloaded() { }

        public virtual bool DownloadNeeded(IEnumerable<PuDownloadFileSettings> downloadFilesSettings)
        {
            var normalizedLocalPath = WindowsPathHelper.NormalizePath(LocalPath);
            if (!File.Exists(normalizedLocalPath)) return true;

            var settingForPath = downloadFilesSettings.FirstOrDefault(m => m.IsEqual(LocalPath, ServerPath));
            // The file is up to date only when the stored date for this local/server pair equals
            // the server's date string exactly. With no stored entry, the comparison is against an
            // empty string.
            if ((settingForPath?.ModificationDate ?? string.Empty) == ModificationDate) return false;

            try
            {
                // The outdated file is removed before reporting true. If deletion fails, a warning
                // is logged and the exception is rethrown to the caller.
                File.Delete(normalizedLocalPath);
                return true;
            }
            catch (Exception)
            {
                LogHelper.Warning(PuMessageStrings.Can_not_delete_file + normalizedLocalPath +
                    " falls ZaltaVan-" + OfficeGlobals.Instance.PuOfficeApplication.Name +
                    " im Hintergrund gestartet wird. Pr√ºfung wird fortgesetzt.");
                throw;
            }
        }
    }
}
