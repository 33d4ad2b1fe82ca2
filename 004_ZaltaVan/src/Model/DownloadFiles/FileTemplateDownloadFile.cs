/*
 * Base for Office template download files. It identifies a file by folder, base name and server
 * path rather than by the full local path, and lets each subclass report which Office application
 * it serves.
 */
using System;
using System.IO;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.DownloadFiles
{
    public abstract class FileTemplateDownloadFile : PuDownloadFile
    {
        protected FileTemplateDownloadFile(string name, string serverPath, string localPath, string modificationDate)
            : base(name, serverPath, localPath, modificationDate)
        {
        }

        protected abstract OfficeApplication Type { get; }

        public override bool IsEqual(string localPath, string serverPath)
        {
            // Directories are compared after normalization with ordinal equality. The name
            // comparison ignores case, and the extension of localPath is ignored.
            if (Path.GetDirectoryName(WindowsPathHelper.NormalizePath(LocalPath)) == Path.GetDirectoryName(WindowsPathHelper.NormalizePath(localPath)))
            {
                if (Name.Equals(Path.GetFileNameWithoutExtension(localPath), StringComparison.CurrentCultureIgnoreCase))
                {
                    // Example: Name "Report" in "C:\T" matches "C:\T\report.xltx" when the
                    // normalized server paths are equal.
                    return WindowsPathHelper.NormalizePath(ServerPath) == WindowsPathHelper.NormalizePath(serverPath);
                }
            }

            return false;
        }

        public bool Support(OfficeApplication officeApplication)
        {
            return officeApplication == Type;
        }
    }
}
