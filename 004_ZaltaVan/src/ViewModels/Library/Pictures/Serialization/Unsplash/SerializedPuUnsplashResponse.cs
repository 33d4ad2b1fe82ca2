using PuCommon.Model.Serialization;
using ZaltaVan.Model.Serialization;

namespace ZaltaVan.ViewModels.Library.Pictures.Serialization.Unsplash
{
    /// <summary>
    /// The server's reply to an Unsplash search: the library, itself serialized, and a notification.
    /// </summary>
    public class SerializedPuUnsplashResponse
    {
        public string SerializedLibrary { get; set; }
        public SerializedNotification Notification { get; set; }
    }
}
