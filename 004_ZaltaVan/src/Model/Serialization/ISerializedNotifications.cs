namespace ZaltaVan.Model.Serialization
{
    /// <summary>
    /// A server reply part carrying both a notification and a sticky notification.
    /// </summary>
    public interface ISerializedNotifications : ISerializedNotification, ISerializedStickyNotification
    {
    }
}
