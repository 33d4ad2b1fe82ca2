namespace ZaltaVan.Model.Notifications
{
    /// <summary>
    /// The stage the host application's user interface is in, as the add-ins and the application
    /// report it to the notification manager.
    /// </summary>
    public enum ApplicationUiState
    {
        Starting,
        LicenseManagement,
        MainThreadUiActifAndCriticTasksDone,
        Ready,
        Available,
        Unavailable
    }
}
