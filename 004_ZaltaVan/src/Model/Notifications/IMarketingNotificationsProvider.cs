using PuCommon.Model.Notifications;

namespace ZaltaVan.Model.Notifications
{
    /// <summary>
    /// Picks one marketing notification at random.
    /// </summary>
    public interface IMarketingNotificationsProvider
    {
        INotification GetRandomNotification();
    }
}
