using System;
using System.IO;
using System.Net;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;

namespace ZaltaVan.Model.Images
{
    /// <summary>
    /// Pictures of the online libraries (stock photos, logos), fetched into this session's folder.
    /// </summary>
    public static class ImageHelper
    {
        /// <summary>
        /// Downloads the picture at the address to a new file named after <paramref name="name"/>
        /// (with the address's extension, else the name's): a preview into the session's previews
        /// folder, else into the session folder. Returns its path, or null when the download fails;
        /// a preview's failure is left to the caller, which reports a page of them once, another's
        /// is reported here.
        /// </summary>
        public static string DownloadPreviewFromPane(this string url, string name, INotificationManager notificationManager, bool isPreview = true)
        {
            try
            {
                var extension = Path.GetExtension(new Uri(url).AbsolutePath);
                if (string.IsNullOrEmpty(extension))
                {
                    extension = Path.GetExtension(name);
                }

                var folder = isPreview ? ApplicationPaths.PreviewsTempFolder : ApplicationPaths.SessionFolderPath;
                var path = ApplicationPaths.GetAvailableOutputFilePath(folder, Path.GetFileNameWithoutExtension(name), extension);
                using (var client = new WebClient())
                {
                    client.DownloadFile(url, path);
                }

                return path;
            }
            catch (Exception ex)
            {
                if (isPreview)
                {
                    LogHelper.Error(ex);
                }
                else
                {
                    notificationManager.AddErrorNotification(ex);
                }

                return null;
            }
        }
    }
}
