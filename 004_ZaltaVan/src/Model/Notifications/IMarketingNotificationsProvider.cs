/*
 * One method that returns a single INotification.
 */
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Notifications
{
    public interface IMarketingNotificationsProvider
    {
        INotification GetRandomNotification();
    }
}
