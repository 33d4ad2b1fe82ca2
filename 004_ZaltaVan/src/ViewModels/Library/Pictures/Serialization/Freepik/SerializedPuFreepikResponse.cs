using ZaltaVan.Model.Serialization;

namespace ZaltaVan.ViewModels.Library.Pictures.Serialization.Freepik
{
    /// <summary>
    /// The server's reply to a picture generation: the generated library, itself serialized, the
    /// user's generation information, and a notification.
    /// </summary>
    public class SerializedPuFreepikResponse
    {
        public string SerializedLibrary { get; set; }
        public SerializedFreepikInformation Freepik { get; set; }
        public SerializedNotification Notification { get; set; }
    }
}
