/*
 * Supplies the pool of marketing notifications for users of the free licence and picks one at
 * random from it. Subclasses define the pool through the abstract Notifications list and can start
 * from GetCommonNotifications. GetRandomNotification serves callers such as
 * PuOfficeApplication.ShowNotificationFromServerOrMarketing, which use it only when the server
 * sends no notification.
 */
using System.Collections.Generic;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Scientific;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Notifications
{
    public abstract class FreeLicenseMarketingNotificationsProvider : IMarketingNotificationsProvider
    {
        protected FreeLicenseMarketingNotificationsProvider()
        {
        }

        /// <summary>
        /// The pool to draw from; GetRandomNotification reads it twice, once for its count and once
        /// for the chosen item.
        /// </summary>
        protected abstract List<NotificationImpl> Notifications { get; }

        public INotification GetRandomNotification()
        {
            // The list count is the bound passed to PseudoRng.GetRandom, and the returned number
            // is used directly as the index.
            return Notifications[PseudoRng.GetRandom(Notifications.Count)];
        }

        /// <summary>
        /// Builds a new list on each call with six free-version notifications, each pairing a
        /// translated message with its click action: four use GoToPlans and two use GoToWebSite.
        /// </summary>
        protected static List<NotificationImpl> GetCommonNotifications()
        {
            var notifications = new List<NotificationImpl>();
            notifications.Add(new FreeVersionNotification(Translations.HINT_NOTIFICATION_HOW_MUCH_TIME_DO_YOU_WASTE_EVERY_YEAR_IN_FORMATTING_GET_A_PREMIUM_LICENSE_AND_START_SAVING_HOURS_EVERY_WEEK, OfficeActions.GoToPlans));
            notifications.Add(new FreeVersionNotification(Translations.HINT_NOTIFICATION_CREATE_AMAZING_PRESENTATIONS_FOR_YOUR_BOSS_OR_CLIENT_CLICK_HERE_TO_BOOST_YOUR_PRESENTATION_SKILLS_WITH_A_PREMIUM_LICENSE, OfficeActions.GoToWebSite));
            notifications.Add(new FreeVersionNotification(Translations.HINT_NOTIFICATION_WE_HAVE_SPECIFIC_OFFERS_FOR_STUDENTS_AND_TEACHERS_PROFESSIONALS_AND_COMPANIES_CLICK_HERE_TO_HAVE_A_LOOK_AT_OUR_OFFERS, OfficeActions.GoToPlans));
            notifications.Add(new FreeVersionNotification(Translations.HINT_NOTIFICATION_IF_YOU_SPEND_30_OF_YOUR_WORKING_TIME_ON_POWERPOINT_ZALTAVAN_WILL_SAVE_YOU_3_WEEKS_EVERY_YEAR_CLICK_HERE_TO_CHECK_OUR_OFFERS, OfficeActions.GoToPlans));
            notifications.Add(new FreeVersionNotification(Translations.HINT_NOTIFICATION_A_FIRM_WITH_100_POWERPOINT_USERS_WOULD_SAVE_700_K_IN_WORKING_HOURS_WITH_ZALTAVAN_CLICK_HERE_TO_VIEW_OUR_OFFERS, OfficeActions.GoToPlans));
            notifications.Add(new FreeVersionNotification(Translations.HINT_NOTIFICATION_THIS_IS_THE_FREE_VERSION_OF_ZALTAVAN_CLICK_HERE_TO_LEARN_MORE_ABOUT_THE_95_TOOLS_THAT_ARE_ONLY_IN_THE_PREMIUM_VERSION, OfficeActions.GoToWebSite));
            return notifications;
        }
    }
}
