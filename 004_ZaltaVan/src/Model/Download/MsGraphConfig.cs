using System.Collections.Generic;

namespace ZaltaVan.Model.Download
{
    /// <summary>
    /// The application id and permissions the SharePoint download asks the online file API for.
    /// </summary>
    public sealed class MsGraphConfig
    {
        public MsGraphConfig(string appId, IEnumerable<string> scopes)
        {
            AppId = appId;
            Scopes = scopes;
        }

        public string AppId { get; }

        public IEnumerable<string> Scopes { get; }
    }

    public static class MsGraphConfigFactory
    {
        // The application id and scope of the older download (ViewModels/Managers/SharepointGraphDownload).
        private const string APP_ID = "00000000-0000-0000-0000-000000000000";

        public static MsGraphConfig Create(bool limitedRightsRequired)
        {
            return new MsGraphConfig(APP_ID, new List<string> { "Files.ReadWrite.All" });
        }
    }
}
