namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// A notice that stays on screen until the user closes it, as a server reply sends it.
    /// </summary>
    public class StickyNotification
    {
        public StickyNotification(string title, string message, string url)
        {
            Title = title;
            Message = message;
            Url = url;
        }

        public string Title { get; }

        public string Message { get; }

        public string Url { get; }
    }
}
