namespace PuCommon.Model.Notifications
{
    /// <summary>
    /// A sticky notification that also names an image of the add-in's resources and the text of
    /// its link.
    /// </summary>
    public class ResourceImageStickyNotification : StickyNotification
    {
        public ResourceImageStickyNotification(string title, string message, string linkText, string url, string imageResourceName, bool flag)
            : base(title, message, url)
        {
            LinkText = linkText;
            ImageResourceName = imageResourceName;
            Flag = flag;
        }

        public string LinkText { get; }

        public string ImageResourceName { get; }

        /// <summary>What the flag turns on can't be read from its one caller (which passes false).</summary>
        public bool Flag { get; }
    }
}
