using PuCommon.Model.Serialization;
using ZaltaVan.Model.Serialization;

namespace ZaltaVan.ViewModels.Library.Pictures.Serialization.LogoDev
{
    /// <summary>
    /// The server's reply to a logo search: the list of logos, itself serialized, and a
    /// notification.
    /// </summary>
    public class SerializedPuLogoDevResponse
    {
        public string SerializedLibrary { get; set; }
        public SerializedNotification Notification { get; set; }
    }
}
