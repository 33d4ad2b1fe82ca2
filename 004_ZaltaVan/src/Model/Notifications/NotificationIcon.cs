namespace ZaltaVan.Model.Notifications
{
    /// <summary>
    /// The icon a notification shows beside its text.
    /// </summary>
    public enum NotificationIcon
    {
        Error,
        CleanerIcon
    }
}
