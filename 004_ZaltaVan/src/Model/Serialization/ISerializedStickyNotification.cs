/*
 * Exposes a serialized sticky notification as a settable property.
 */
using PuCommon.Model.Notifications;

namespace ZaltaVan.Model.Serialization
{
    public interface ISerializedStickyNotification
    {
        SerializedStickyNotification StickyNotification { get; set; }
    }
}
