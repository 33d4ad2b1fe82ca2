/*
 * Turns a SharePoint link into a Graph shares content URL instead of looking up sites and drives:
 * the link is encoded as a share id and placed into SHARES_URL, with no network call in
 * GetDownloadUrl.
 */
using ZaltaVan.ViewModels.Interfaces;
using PuCommon.Model.Logging;

using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using ZaltaVan.Model.Files;

namespace ZaltaVan.Model.Download
{
    /// <summary>
    /// https://stackoverflow.com/questions/34542273/whats-a-fast-way-to-retrieve-the-download-url-using-microsoft-graph-api
    /// </summary>
    internal class SharepointGraphSharedItemsDownload : SharepointGraphDownload, IDownloadHandler
    {
        private const string SHARES_URL   = "https://graph.microsoft.com/v1.0/shares/{0}/driveitem/content";

        public SharepointGraphSharedItemsDownload(DownloadFile downloadFile, bool limitedRightsRequired)
            : base(downloadFile, limitedRightsRequired)
        {
        }

        protected override Task<string> GetDownloadUrl(string downloadUrl, string accessToken)
        {
            // StartNew wraps the string formatting in a task so it fits the async override.
            return Task.Factory.StartNew<string>(() => string.Format(SHARES_URL, Base64EncodeUrl(downloadUrl)));
        }

        protected override void LogInformation()
        {
            LogHelper.Information("Direct download from sharepoint asset via Graph: " + DownloadFile.ServerPath + "/" + DownloadFile.Name + " - Last Update:" + DownloadFile.ModificationDateString + ".");
        }

        /// <summary>
        /// Standard Base64 of the URL's UTF-8 bytes is made URL-safe by dropping trailing '='
        /// padding, turning '/' into '_' and '+' into '-', then prefixed with "u!". For example,
        /// "ab+/c==" becomes "u!ab-_c".
        /// </summary>
        private static string Base64EncodeUrl(string url)
        {
            var base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(url));
            return "u!" + base64.TrimEnd('=').Replace('/', '_').Replace('+', '-');
        }
    }
}
