using System;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// One form for the addresses of a OneDrive document, which Office gives under
    /// "https://d.docs.live.net/..." or "https://....files.1drv.com/...": the unescaped address,
    /// without its host when the host is OneDrive's (chosen here), so both forms compare equal.
    /// </summary>
    public static class CloudPathHelper
    {
        public static string GetNormalizedPath(string url)
        {
            if (!Uri.TryCreate(url, UriKind.Absolute, out var uri))
            {
                return url;
            }

            var isOneDrive = uri.Host.Equals("d.docs.live.net", StringComparison.OrdinalIgnoreCase)
                             || uri.Host.EndsWith(".files.1drv.com", StringComparison.OrdinalIgnoreCase);
            return Uri.UnescapeDataString(isOneDrive ? uri.AbsolutePath : uri.AbsoluteUri);
        }
    }
}
