/*
 * Turns a SharePoint file link into a Microsoft Graph download URL for the inherited download
 * flow, which hands GetDownloadUrl the link and an access token. GetDownloadUrl first asks Graph
 * for a site id built from the link's host and path. Without an id it searches the drive list at
 * the Graph root. With an id it searches that site's drives, or, when the link has an "e" query
 * value, uses that value directly as the drive id. Each branch ends in GetItemDownloadUrl, which
 * reads the item's download URL, and each Graph call creates its own HttpClient carrying the token
 * as a Bearer header.
 */
using ZaltaVan.ViewModels.Interfaces;
using Newtonsoft.Json;

using ZaltaVan.Model.Serialization.SharePoint;

using PuCommon.Model.Logging;
using PuCommon.Model.Serialization;

using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using ZaltaVan.Model.Files;

namespace ZaltaVan.Model.Download
{
    /// <summary>
    /// https://stackoverflow.com/questions/34542273/whats-a-fast-way-to-retrieve-the-download-url-using-microsoft-graph-api
    /// </summary>
    internal class SharepointGraphFilesDownload : SharepointGraphDownload, IDownloadHandler
    {
        /// <summary>
        /// Both arguments pass unchanged to the base class.
        /// </summary>
        public SharepointGraphFilesDownload(DownloadFile downloadFile, bool limitedRightsRequired)
            : base(downloadFile, limitedRightsRequired)
        {
        }

        protected override void LogInformation()
        {
            // Logs the server path, name and modification date of the file being fetched.
            LogHelper.Information("Direct download from sharepoint asset via Graph: " + DownloadFile.ServerPath + "/" + DownloadFile.Name + " - Last Update:" + DownloadFile.ModificationDateString + ".");
        }

        /// <summary>
        /// The branch is chosen by what the link reveals, and each branch resolves exactly one
        /// drive item, so the result is the download URL Graph reports for that item.
        /// </summary>
        protected override async Task<string> GetDownloadUrl(string downloadUrl, string accessToken)
        {
            var siteId = await GetSiteId(downloadUrl, accessToken);

            // An empty site id switches the drive lookup from a site's drives to the drive list at
            // the Graph root.
            if (string.IsNullOrEmpty(siteId))
            {
                var sitePath = await GetDriveId(downloadUrl, string.Empty, accessToken);
                var subPath = downloadUrl.Split('?')[0].Replace(sitePath.webUrl, string.Empty);
                return await GetItemDownloadUrl($"https://graph.microsoft.com/v1.0/drives/{sitePath.id}/root:{subPath}", accessToken);
            }
            else
            {
                // The "e" query parameter decides between matching the drive by URL prefix and
                // reading the drive id straight from the link.
                var driveQuery = HttpUtility.ParseQueryString(new Uri(downloadUrl).Query).Get("e");

                if (string.IsNullOrEmpty(driveQuery))
                {
                    var drive = await GetDriveId(downloadUrl, siteId, accessToken);
                    var pathInDrive = downloadUrl.Split('?')[0].Replace(drive.webUrl, string.Empty);

                    return await GetItemDownloadUrl($"https://graph.microsoft.com/v1.0/sites/{siteId}/drives/{drive.id}/root:{pathInDrive}", accessToken);
                }
                else
                {
                    // The unescaped parameter value goes into the request path as the drive id,
                    // unchanged.
                    var driveId = Uri.UnescapeDataString(driveQuery);

                    // Lists the children of that drive's root folder, and the item is taken from
                    // this listing rather than found by path.
                    var sharingUrl = $"https://graph.microsoft.com/v1.0/sites/{siteId}/drives/{driveId}/root/children";

                    var httpClient = new HttpClient();
                    var httpRequest = new HttpRequestMessage(HttpMethod.Get, sharingUrl);
                    httpRequest.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

                    var response = await httpClient.SendAsync(httpRequest);

                    var data = (await response.Content.ReadAsStringAsync()).Deserialize<SharePointDriveItems>();

                    // Exactly one child is accepted: an empty root and a root with several items
                    // both throw.
                    if (data.value.Length == 0)
                        throw new Exception("the sharing url has not any result");
                    if (data.value.Length > 1)
                        throw new Exception("the sharing url has more than one result");

                    // Addresses the single child by its id instead of by path.
                    var shareUrl = $"https://graph.microsoft.com/v1.0/sites/{siteId}/drives/{driveId}/items/{data.value[0].id}";

                    return await GetItemDownloadUrl($"{shareUrl}", accessToken);
                }
            }
        }

        /// <summary>
        /// Throws on any non-success status, so callers only get an id from a successful response.
        /// </summary>
        private async Task<string> GetSiteId(string url, string accessToken)
        {
            var uri = new Uri(url);

            string hostName = uri.Host;
            // Empty segments from leading, trailing or doubled slashes are dropped before the site
            // path is matched.
            var sitePath = GetSiteRelativePath(uri.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries));

            // Without a recognised site path, the host's root site is requested. Otherwise the
            // host:path form is used, so host "h" and "/sites/Team" give "sites/h:/sites/Team".
            var siteUrl = string.IsNullOrEmpty(sitePath) ?
                $"https://graph.microsoft.com/v1.0/sites/{hostName}" :
                $"https://graph.microsoft.com/v1.0/sites/{hostName}:{sitePath}";

            var httpClient = new HttpClient();
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, siteUrl);
            httpRequest.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            var response = await httpClient.SendAsync(httpRequest);
            if (!response.IsSuccessStatusCode)
            {
                throw new Exception($"Failed to retrieve site for url {url}. Status code {response.StatusCode}");
            }

            var data = (await response.Content.ReadAsStringAsync()).Deserialize<SharePointSite>();
            return data.id;
        }

        /// <summary>
        /// "sites" or "teams" followed by a name yields "/sites/name" or "/teams/name". A first
        /// segment that starts and ends with ':' followed by "s" and a name yields the site
        /// "/sites/name"; followed by "g" and a name it yields ":/g/name". Any other shape, or too
        /// few segments, yields an empty string.
        /// </summary>
        private static string GetSiteRelativePath(string[] segments)
        {
            if (segments.Length >= 2 && (segments[0].Equals("sites", StringComparison.OrdinalIgnoreCase) || segments[0].Equals("teams", StringComparison.OrdinalIgnoreCase)))
            {
                return "/" + segments[0] + "/" + segments[1];
            }

            if (segments.Length >= 3)
            {
                if (segments[0].StartsWith(":"))
                {
                    if (segments[0].EndsWith(":"))
                    {
                        if (segments[1].Equals("s", StringComparison.OrdinalIgnoreCase))
                        {
                            return $"/sites/{segments[2]}";
                        }
                        else if (segments[1].Equals("g", StringComparison.OrdinalIgnoreCase))
                        {
                            return $":/g/{segments[2]}";
                        }
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns the first drive, in response order, whose webUrl is a prefix of the link, and
        /// throws when none matches. An empty siteId queries the drive list at the Graph root
        /// instead of a site's drives.
        /// </summary>
        private async Task<SharePointDrive> GetDriveId(string url, string siteId, string accessToken)
        {
            var siteUrl = !string.IsNullOrEmpty(siteId) ?
                $"https://graph.microsoft.com/v1.0/sites/{siteId}/drives" :
                "https://graph.microsoft.com/v1.0/drives/";

            var httpClient = new HttpClient();
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, siteUrl);
            httpRequest.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            var response = await httpClient.SendAsync(httpRequest);
            var json = await response.Content.ReadAsStringAsync();

            var data = json.Deserialize<SharePointDrives>();
            foreach (var item in data.value)
            {
                if (url.StartsWith(item.webUrl))
                {
                    return item;
                }
            }

            throw new Exception("item drive not found with this info");
        }

        /// <summary>
        /// Adds a $select that limits the response to the download URL and shareId, throws on a
        /// non-success status, and returns the DownloadUrl of the deserialized item.
        /// </summary>
        private async Task<string> GetItemDownloadUrl(string searchItemUrl, string accessToken)
        {
            var httpClient = new HttpClient();
            var httpRequest = new HttpRequestMessage(HttpMethod.Get, searchItemUrl + "?$select=@microsoft.graph.downloadUrl,shareId");
            httpRequest.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            var response = await httpClient.SendAsync(httpRequest);
            var json = await response.Content.ReadAsStringAsync();

            if (!response.IsSuccessStatusCode)
            {
                throw new Exception($"Failed to retrieve download url for path {searchItemUrl}. Status code {response.StatusCode}");
            }

            var data = json.Deserialize<SharePointDriveItem>();
            return data.DownloadUrl;
        }
    }
}
