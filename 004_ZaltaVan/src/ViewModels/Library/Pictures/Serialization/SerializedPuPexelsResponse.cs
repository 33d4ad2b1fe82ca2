/*
 * Pairs a notification with a photo library that is held as a string rather than as a
 * SerializedLibrary object.
 */
using PuCommon.Model.Serialization;
using ZaltaVan.Model.Serialization;

namespace ZaltaVan.ViewModels.Library.Pictures.Serialization
{
    public class SerializedPuPexelsResponse
    {
        public string SerializedLibrary { get; set; }
        public SerializedNotification Notification { get; set; }
    }
}
