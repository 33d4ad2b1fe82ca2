namespace ZaltaVan.Model.Serialization
{
    /// <summary>
    /// A notice the server asks to keep on screen until the user closes it, as read from its reply.
    /// </summary>
    public class SerializedStickyNotification
    {
        public string Title { get; set; }
        public string Text { get; set; }
        public string Url { get; set; }
    }
}
