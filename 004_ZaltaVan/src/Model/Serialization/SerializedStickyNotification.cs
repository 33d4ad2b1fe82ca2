namespace ZaltaVan.Model.Serialization
{
    /// <summary>
    /// The sticky notice of a server reply.
    /// </summary>
    public class SerializedStickyNotification
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
    }
}
