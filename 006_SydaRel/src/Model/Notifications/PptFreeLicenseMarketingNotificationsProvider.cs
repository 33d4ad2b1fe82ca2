/*
 * Builds the list of marketing notifications shown for a free license. Seventeen hint entries are
 * created first, each pairing a translated hint text with OfficeActions.GoToWebSite, and the
 * entries returned by GetCommonNotifications are appended after them. The whole list is assembled
 * once in the constructor and kept in a readonly field. The overridden Notifications property
 * hands out that same instance on every read, so the specific hints always come before the common
 * ones in list order.
 */
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System.Collections.Generic;

namespace SydaRel.Model.Notifications
{
    class PptFreeLicenseMarketingNotificationsProvider : FreeLicenseMarketingNotificationsProvider
    {
        /// <summary>
        /// Built once per instance. Readonly only stops the field from being reassigned; the list
        /// itself stays mutable, so anything added or removed through the property lasts for this
        /// provider's lifetime.
        /// </summary>
        private readonly List<NotificationImpl> _notifications;

        public PptFreeLicenseMarketingNotificationsProvider()
        {
            // Every entry wraps one Translations text in FreeVersionNotification with the same
            // website action, so all of these hints lead to the same action whatever their text
            // says. Adding a hint means adding one more line with a Translations key and that
            // action.
            _notifications = new List<NotificationImpl>
            {
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_THE_PREMIUM_VERSION_OF_POWER_USER_GIVES_YOU_ACCESS_TO_7_000_ICONS_TEMPLATES_MAPS_AND_DIAGRAMS_TO_CREATE_BREATHTAKING_PRESENTATIONS_IN_JUST_A_FEW_MINUTES, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_REPLACE_COLORS_IN_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_CHANGE_THE_FONT_FOR_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_AUTOMATICALLY_ALIGN_THE_TITLES_FOR_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_UNLOCK_ALL_TEMPLATES_ICONS_AND_EDITABLE_MAPS_WITH_A_PREMIUM_LICENSE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_AUTOMATICALLY_POSITION_SHAPES_SYMMETRICALLY_ON_YOUR_SLIDE_WITH_A_PREMIUM_LICENSE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_AUTOMATICALLY_CLEAN_YOUR_ENTIRE_PRESENTATION_FROM_MULTIPLE_SPACES_UNWANTED_ANIMATIONS_OR_UNUSED_LAYOUT_SLIDES_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_GIVE_SEVERAL_SHAPES_THE_SAME_HEIGHT_OR_WIDTH_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_AUTOMATICALLY_CHANGE_THE_AUTO_CORRECT_LANGUAGE_FOR_YOUR_ENTIRE_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_THE_SMART_PAINTER_IS_A_VERY_POWERFUL_FORMATTING_TOOL_ALLOWING_YOU_TO_SELECTIVELY_PASTE_ANY_COMBINATION_OF_FORMAT_CHARACTERISTICS_TO_ONE_OR_MULTIPLE_SHAPES_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_SWAP_THE_POSITION_OF_2_SHAPES_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_AUTOMATICALLY_EDIT_THE_APPEARANCE_OF_ALL_CHARTS_IN_YOUR_PRESENTATION_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_BRING_A_GROUP_OF_SHAPES_CLOSER_OR_FURTHER_FROM_ONE_ANOTHER_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_INSTANTLY_STACK_A_GROUP_OF_SHAPES_WITH_THE_PREMIUM_VERSION_OF_POWER_USER, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_CREATE_WATERFALL_MEKKO_AND_GANTT_CHARTS_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_YOU_CAN_SEND_A_SELECTION_OF_SLIDES_BY_EMAIL_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite),
                new FreeVersionNotification(Translations.HINT_NOTIFICATION_INSTANTLY_STRAIGHTEN_LINES_AND_ARROWS_WITH_THE_PREMIUM_VERSION_OF_POWER_USER_CLICK_HERE_TO_LEARN_MORE, OfficeActions.GoToWebSite)
            };
            
            // C# runs the base constructor before this body, so this call sees a fully constructed
            // base object. Its results go at the end: for example, 17 specific entries plus N
            // common ones give 17 + N entries, with the common ones starting at index 17.
            _notifications.AddRange(GetCommonNotifications());
        }

        protected override List<NotificationImpl> Notifications
        {
            // Returns the stored list itself, not a copy, so every caller shares and sees the same
            // instance.
            get { return _notifications; }
        }
    }
}
