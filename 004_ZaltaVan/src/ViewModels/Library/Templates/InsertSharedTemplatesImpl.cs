using System;
using System.Collections.Generic;
using System.IO;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Images;
using PuCommon.Model.Logging;

namespace ZaltaVan.ViewModels.Library.Templates
{
    /// <summary>
    /// Base of the Excel and Word template libraries: the images shown, the local copies of the
    /// shared template files and their previews.
    /// </summary>
    public abstract class InsertSharedTemplatesImpl
    {
        public abstract List<PuImageBaseViewModel> Images { get; set; }

        /// <summary>
        /// File name of the picture standing for a template of this application.
        /// </summary>
        protected abstract string DefaultImage { get; }

        /// <summary>
        /// Makes the preview picture of a template whose file is on disk but whose preview is not.
        /// </summary>
        protected abstract void CreatePreviewIfNeeded(ISharedLibraryWithPreview libraryWithPreview);

        /// <summary>
        /// Copies each template file missing locally from its server path (and its preview, when
        /// it has one), then has a missing preview made from the file. A template whose file could
        /// not be fetched is added to loadFailed. Returns true when at least one file was fetched.
        /// </summary>
        protected bool DownloadFiles(List<ISharedLibraryWithPreview> librariesWithPreview, ref List<ISharedLibraryWithPreview> loadFailed)
        {
            bool newFiles = false;
            foreach (ISharedLibraryWithPreview libraryWithPreview in librariesWithPreview)
            {
                if (!libraryWithPreview.FileExist)
                {
                    if (TryDownload(libraryWithPreview.ServerPath, libraryWithPreview, false))
                    {
                        newFiles = true;
                    }
                    else
                    {
                        loadFailed.Add(libraryWithPreview);
                        continue;
                    }
                }

                if (!libraryWithPreview.PreviewFileExist && !string.IsNullOrWhiteSpace(libraryWithPreview.PreviewPath))
                {
                    TryDownload(libraryWithPreview.PreviewPath, libraryWithPreview, true);
                }

                CreatePreviewIfNeeded(libraryWithPreview);
            }
            return newFiles;
        }

        /// <summary>
        /// The local file takes the extension of the server file; any failure is logged and
        /// returns false.
        /// </summary>
        private static bool TryDownload(string serverPath, ISharedLibraryWithPreview libraryWithPreview, bool isPreview)
        {
            try
            {
                string localPath;
                if (isPreview)
                {
                    localPath = libraryWithPreview.PreviewLocalPath;
                }
                else
                {
                    libraryWithPreview.FileExtension = Path.GetExtension(serverPath);
                    localPath = libraryWithPreview.LocalPath;
                }

                Directory.CreateDirectory(libraryWithPreview.LocalFolder);
                using (var client = new CustomWebClient())
                {
                    client.DownloadFile(serverPath, localPath);
                }
                return true;
            }
            catch (Exception e)
            {
                if (!isPreview)
                {
                    libraryWithPreview.FileExtension = string.Empty;
                }
                LogHelper.Warning($"Could not download shared template '{libraryWithPreview.Name}' from '{serverPath}'. {e.Message}");
                return false;
            }
        }
    }
}
