using ZaltaVan.Model.Office;

namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Tells a web address (a document opened from SharePoint or OneDrive) from a file path: a web
    /// document as OfficeFileHelper tells one.
    /// </summary>
    public static class UrlHelper
    {
        public static bool IsUrl(string path) => OfficeFileHelper.IsWeb(path);
    }
}
