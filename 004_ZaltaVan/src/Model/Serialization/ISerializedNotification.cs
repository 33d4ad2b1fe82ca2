/*
 * Exposes a serialized notification of the PuCommon type as a settable property.
 */
using PuCommon.Model.Notifications;

namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedNotification
    {
        SerializedNotification Notification { get; set; }
    }
}
