namespace PuCommon.Model.Notifications.Actions
{
    /// <summary>
    /// What clicking a notification does.
    /// </summary>
    public delegate void NotificationAction();
}
