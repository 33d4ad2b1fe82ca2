namespace ZaltaVan.Model.Serialization
{
    /// <summary>
    /// Holder for both notices a server reply may carry: the plain one and the sticky one.
    /// </summary>
    public interface ISerializedNotifications : ISerializedNotification, ISerializedStickyNotification
    {
    }
}
