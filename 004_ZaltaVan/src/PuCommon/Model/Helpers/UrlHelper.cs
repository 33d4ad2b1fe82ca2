using System;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Tells a web address (a document opened from SharePoint or OneDrive) from a file path.
    /// </summary>
    public static class UrlHelper
    {
        public static bool IsUrl(string path)
        {
            return Uri.TryCreate(path, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
        }
    }
}
