namespace ZaltaVan.Model.Notifications
{
    /// <summary>
    /// Where a notification is shown. Its callers pass it where a notification takes the seconds
    /// it stays, so the notifications pane's value is the seconds the other error notices stay.
    /// </summary>
    public enum NotificationDestination
    {
        Notifications = 7
    }
}
