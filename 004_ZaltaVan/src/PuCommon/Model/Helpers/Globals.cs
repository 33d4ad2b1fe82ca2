namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Fixed strings the server exchange reads: the date separators of server dates and the hosts
    /// that mark a file as kept on SharePoint or OneDrive.
    /// </summary>
    public static class Globals
    {
        public const string SLASH = "/";
        public const string DASH = "-";
        public const string SHAREPOINT_URL_SUFFIX = ".sharepoint.com";
        public const string ONEDRIVE_URL = "onedrive.live.com";
    }
}
