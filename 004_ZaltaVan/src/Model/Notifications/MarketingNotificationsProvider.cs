/*
 * Supplies marketing hint notifications. Subclasses provide the list, and GetRandomNotification
 * picks one entry by an index from PseudoRng. GetCommonNotifications builds a shared set of hints,
 * two of which open a blog article through Process.Start when their action runs. The
 * BlogNotificationFactory overloads choose the notification class from the license state at the
 * moment of creation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ZaltaVan.Model.License;
using PuCommon.Model.Notifications;
using PuCommon.Model.Notifications.Actions;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Scientific;
using PuTranslations.Properties;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Notifications
{
    public abstract class MarketingNotificationsProvider : IMarketingNotificationsProvider
    {
        protected abstract List<NotificationImpl> Notifications { get; }

        public INotification GetRandomNotification()
        {
            // Notifications is read twice, once for the count and once for the indexer, so a
            // subclass that builds a new list on each read must keep its length the same; an empty
            // list has no valid index.
            return Notifications[PseudoRng.GetRandom(Notifications.Count, 0)];
        }

        /// <summary>
        /// Builds a new list on each call, so callers may add to it without affecting other
        /// callers. Only the first and fifth hints carry a click action.
        /// </summary>
        public static List<NotificationImpl> GetCommonNotifications()
        {
            var notifications = new List<NotificationImpl>();

            notifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_INFOGRAPHICS_HOW_TO_CHOOSE_THE_BEST_CHART_TYPE_TO_VISUALIZE_YOUR_DATA, () => Process.Start(GetBlogPostUrl("how-to-choose-the-best-chart-type-to-visualize-your-data"))));

            notifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_USE_THE_TAB_EXPLORER_FROM_YOUR_ZALTAVAN_RIBBON_TO_EASILY_NAVIGATE_BETWEEN_POWERPOINT_EXCEL_OR_WORD_DOCUMENTS));

            notifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_SECRET_SHORTCUT_REVEALED_USE_ALT_SHIFT_RIGHT_LEFT_ARROWS_TO_MOVE_YOUR_TEXT_UP_OR_DOWN_ONE_LEVEL_BASED_ON_THE_LEVELS));

            notifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_ZALTAVAN_CAN_INTEGRATE_YOUR_CORPORATE_TEMPLATES_LIBRARIES_TOMBSTONES_AND_CHARTS_FOR_COMPLETE_BRAND_CONSISTENCY));

            // Unlike the first hint, this page slug is read from the translations rather than
            // written in the code.
            notifications.Add(new HintNotification(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_SMART_WAYS_TO_DRAMATICALLY_REDUCE_THE_SIZE_OF_YOUR_FILES, () => Process.Start(GetBlogPostUrl(Translations.HINT_NOTIFICATION_URL_CLICK_HERE_TO_LEARN_SMART_WAYS_TO_DRAMATICALLY_REDUCE_THE_SIZE_OF_YOUR_FILES))));

            return notifications;
        }

        /// <summary>
        /// Places the page between the blog base address and a fixed utm query string, with a slash
        /// before the query.
        /// </summary>
        private static string GetBlogPostUrl(string blogPostPage)
        {
            return "https://www.vendor.example/blog/" + blogPostPage + "/?utm_source=tips&utm_medium=notification&utm_campaign=tips";
        }

        /// <summary>
        /// The lambda delays building the address and starting the process until the notification's
        /// action is invoked.
        /// </summary>
        protected static NotificationImpl BlogNotificationFactory(string message, string blogPostPage)
        {
            return BlogNotificationFactory(message, () => Process.Start(GetBlogPostUrl(blogPostPage)));
        }

        /// <summary>
        /// The form whose caller gives the click action itself (an article at an address of its own).
        /// </summary>
        protected static NotificationImpl BlogNotificationFactory(string message, NotificationAction action)
        {
            // The license is checked when the notification is created, not when it is shown or
            // clicked.
            if (LicenseManager.Instance.IsValidLicense)
                return new HintNotification(message, action);
            else
                return new FreeVersionNotification(message, action);
        }
    }
}
