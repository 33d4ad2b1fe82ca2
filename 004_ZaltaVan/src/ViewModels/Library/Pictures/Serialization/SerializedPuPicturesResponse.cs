using ZaltaVan.Model.Serialization;

namespace ZaltaVan.ViewModels.Library.Pictures.Serialization
{
    /// <summary>
    /// The server's reply to a picture search: the library, itself serialized, and a notification.
    /// </summary>
    public class SerializedPuPicturesResponse
    {
        public string SerializedLibrary { get; set; }
        public SerializedNotification Notification { get; set; }
    }
}
