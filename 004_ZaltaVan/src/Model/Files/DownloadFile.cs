/*
 * Base for a server file that can be cached locally. It holds the HTML-decoded name and server
 * path, a parsed modification date, and download-failure flags that callers set. Subclasses supply
 * the extension, file name and local location. CanDownload combines local presence, failure state
 * and server path to decide whether fetching is worth trying.
 */
using System;
using System.IO;
using System.Web;
using PuCommon.Model.DateAndTime;
using PuCommon.Model.Helpers;

namespace ZaltaVan.Model.Files
{
    public abstract class DownloadFile
    {
        private readonly string _displayName;

        protected DownloadFile(string name, string displayName, string serverPath, bool isLazyDownload, bool isZaltaVanCompany, string modificationDate, string context)
        {
            // Name and server path are HTML-decoded, so "a&amp;b" becomes "a&b". The display name
            // is stored as given.
            Name = HttpUtility.HtmlDecode(name);
            _displayName = displayName;
            ServerPath = HttpUtility.HtmlDecode(serverPath);
            IsLazyDownload = isLazyDownload;
            IsZaltaVanCompany = isZaltaVanCompany;
            // modificationDate must not be null, since Replace is called on it. The success flag
            // from Convert is discarded.
            ModificationDateString = modificationDate.Replace(Globals.SLASH, Globals.DASH);
            ModificationDate = DateTimeHelper.Convert(modificationDate, out _);
            Context = context;
            // This runs last because it reads ServerPath, which must already be set.
            IsSharePointFile = GetIsSharePointFile();
        }

        public bool IsZaltaVanCompany { get; }

        public bool IsLazyDownload { get; }

        public string Name { get; }

        public string DisplayName => !string.IsNullOrWhiteSpace(_displayName) ? _displayName : Name;

        public string ServerPath { get; }

        /// <summary>
        /// "none" in any letter case counts as having no server path.
        /// </summary>
        public bool HasServerPath => !string.IsNullOrWhiteSpace(ServerPath) && ServerPath.ToLower() != "none";

        public DateTime ModificationDate { get; }
        public string ModificationDateString { get; }

        /// <summary>
        /// Each read checks the file system, and a set DownloadFailed blocks retries until a caller
        /// clears it.
        /// </summary>
        public bool CanDownload => !File.Exists(LocalPath) && !DownloadFailed && HasServerPath;

        public abstract string FileExtension { get; set; }

        public abstract string FileName { get; }

        public abstract string LocalFolder { get; }

        public abstract string LocalPath { get; }

        public string Context { get; }

        public bool DownloadFailed { get; set; }

        public bool DownloadFailedWithForbidden { get; set; }

        public bool IsSharePointFile { get; set; }

        /// <summary>
        /// Relative or malformed paths make the Uri constructor throw and count as not SharePoint.
        /// Otherwise the host must end with the SharePoint suffix or equal the OneDrive host.
        /// </summary>
        private bool GetIsSharePointFile()
        {
            if (string.IsNullOrEmpty(ServerPath))
            {
                return false;
            }

            try
            {
                Uri uriServerPath = new Uri(ServerPath);
                return uriServerPath.Host.EndsWith(Globals.SHAREPOINT_URL_SUFFIX) || uriServerPath.Host == Globals.ONEDRIVE_URL;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
