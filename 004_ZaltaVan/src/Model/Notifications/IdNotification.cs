namespace ZaltaVan.Model.Notifications
{
    /// <summary>
    /// Names a notification that is raised from one known place, so it can be told apart from the
    /// others.
    /// </summary>
    public enum IdNotification
    {
        EmailChanged
    }
}
