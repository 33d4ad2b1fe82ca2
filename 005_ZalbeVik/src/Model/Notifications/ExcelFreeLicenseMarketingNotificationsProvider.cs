/*
 * Builds one list of promotional notifications when constructed and hands it to the base provider
 * through the overridden Notifications property. Ten entries pair a translated premium-feature
 * hint with OfficeActions.GoToWebSite, then the entries from MarketingUdfNotifications and
 * GetCommonNotifications are appended in that order. The list is filled only in the constructor
 * and is shared by every read of the property.
 */
using ZaltaVan.Model.Notifications;
using System.Collections.Generic;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;

namespace ZalbeVik.Model.Notifications
{
    internal class ExcelFreeLicenseMarketingNotificationsProvider : FreeLicenseMarketingNotificationsProvider
    {
        /// <summary>
        /// Holds the complete list for this instance; it is filled only in the constructor.
        /// </summary>
        private readonly List<NotificationImpl> _notifications;

        public ExcelFreeLicenseMarketingNotificationsProvider()
        {
            // Each of the ten entries uses the same action, so they differ only in their text;
            // list order follows the order written here.
            _notifications = new()
            {
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CREATE_MEKKO_CHARTS_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_EASILY_FORMAT_NUMBERS_CURRENCIES_AND_DATES_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_INSTANTLY_CREATE_VERTICAL_OR_HORIZONTAL_BORDERS_FOR_YOUR_TABLE_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_THE_PREMIUM_VERSION_ALLOWS_YOU_TO_REMOVE_ALL_BLANK_CELLS_FROM_YOUR_SELECTION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_FIND_ALL_MERGED_CELLS_IN_YOUR_WORKSHEET_WITH_THE_MERGED_CELLS_MANAGER_YOU_CAN_THEN_AUTOMATICALLY_UNMERGE_THEM_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CLEAN_YOUR_FORMULAS_FROM_REDUNDANCIES_TO_MAKE_THEM_EASIER_TO_UNDERSTAND_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_THE_PREMIUM_VERSION_LETS_YOU_COPY_AND_PASTE_ONLY_VISIBLE_CELLS_FROM_YOUR_SELECTION_A_GREAT_TIME_SAVER_CLICK_HERE_TO_LEARN_MORE,  OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_UNPIVOT_TABLES_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_IF_YOU_HAVE_A_LOT_OF_FORMULAS_YOU_CAN_SAVE_TIME_BY_CALCULATING_ONLY_THE_FORMULAS_IN_YOUR_SELECTION_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_SWAP_THE_CONTENT_OF_2_CELLS_WITH_THE_PREMIUM_VERSION_CLICK_HERE_TO_LEARN_MORE,OfficeActions.GoToWebSite)
            };
            // Appended after the ten feature hints, so those stay at indices 0 to 9.
            _notifications.AddRange(MarketingUdfNotifications.GetUdfNotifications());
            // Added last, so the common notifications follow the feature and UDF entries.
            _notifications.AddRange(GetCommonNotifications());
        }

        /// <summary>
        /// Returns the stored list object itself rather than a copy, so any change made through
        /// this property also shows up in later reads.
        /// </summary>
        protected override List<NotificationImpl> Notifications => _notifications;
    }
}
