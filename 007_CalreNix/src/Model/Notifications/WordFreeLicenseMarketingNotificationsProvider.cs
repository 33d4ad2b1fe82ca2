/*
 * Gives the free-licence marketing provider only the base's common notifications; the property
 * initializer builds that list once for each instance.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Notifications;
using PuTranslations.Properties;
using PuCommon.Model.Notifications;
using CalreNix.Model.Helpers;

namespace CalreNix.Model.Notifications
{
    class WordFreeLicenseMarketingNotificationsProvider : FreeLicenseMarketingNotificationsProvider
    {

        override protected List<NotificationImpl> Notifications
        {
            get;
        } = GetCommonNotifications();
    }
}
