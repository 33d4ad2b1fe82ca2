/*
 * Builds the list of marketing notifications shown in Word: the base's common notifications, then
 * two blog links, then one keyboard-shortcut hint, in that order. The list is assembled once in
 * the constructor and returned unchanged by Notifications. The licence check that decides the type
 * of each blog entry runs at construction, so a later licence change does not alter entries
 * already built. The hint entry is tied to the Command Center ribbon control found through the
 * injected controls.
 */
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Contracts;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Interfaces.Services;
using System.Collections.Generic;
using System.Diagnostics;
using CalreNix.Model.Actions;
using ZaltaVan.Model.CustomUI.Interfaces;
using PuTranslations.Properties;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces.Support;
using PuCommon.Model.Notifications.Actions;
using ZaltaVan.Model.Helpers;

namespace CalreNix.Model.Notifications
{
    class WordMarketingNotificationsProvider : MarketingNotificationsProvider
	{
		private readonly IPuServiceProvider _serviceProvider;
		private readonly ICustomUiControls _customUiControls;
		private readonly ICustomUiUpdater _customUiUpdater;
		private readonly List<NotificationImpl> _notifications;

        public WordMarketingNotificationsProvider(IPuServiceProvider serviceProvider, ICustomUiControls customUiControls, ICustomUiUpdater customUiUpdater)
		{
			PuContract.RequiresNotNull(PuContract.CheckParam(customUiControls, nameof(customUiControls)));
			PuContract.RequiresNotNull(PuContract.CheckParam(serviceProvider, nameof(serviceProvider)));
			PuContract.RequiresNotNull(PuContract.CheckParam(customUiUpdater, nameof(customUiUpdater)));
			_serviceProvider = serviceProvider;
			_customUiControls = customUiControls;
			_customUiUpdater = customUiUpdater;
			// The fields are assigned above first because CreateHintNotifications reads
			// _customUiControls; calling it earlier would see null.
			_notifications = GetCommonNotifications();
			_notifications.AddRange(CreateBlogNotifications());
			_notifications.AddRange(CreateHintNotifications());
		}


        /// <summary>
        /// Returns the same list object each time, so changes made to it by a caller or by the base
        /// are kept.
        /// </summary>
        override protected List<NotificationImpl> Notifications => _notifications;

        /// <summary>
        /// Each action calls Process.Start with its address only when it is invoked, so nothing is
        /// opened while the list is being built.
        /// </summary>
        private List<NotificationImpl> CreateBlogNotifications()
        {
            return new List<NotificationImpl>()
            {
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_DISCOVER_10_HIDDEN_FEATURES_AND_TRICKS_FOR_MICROSOFT_WORD, () => Process.Start("https://www.officetips.example/post/2019/06/10/10-Hidden-Features-and-Tricks-of-Microsoft-Word")),
                BlogNotificationFactory(Translations.HINT_NOTIFICATION_CLICK_HERE_TO_LEARN_ALL_THE_BEST_KEYBOARD_SHORTCUTS_FOR_MICROSOFT_WORD, () => Process.Start("https://www.officetips.example/post/2019/04/26/Best-Keyboard-shortcuts-for-Microsoft-Word"))
            };
        }

        /// <summary>
        /// A blog link with its own address, split by licence as the base's factory does.
        /// </summary>
        private static NotificationImpl BlogNotificationFactory(string message, NotificationAction action)
        {
            return LicenseManager.Instance.IsValidLicense ? new HintNotification(message, action) : new FreeVersionNotification(message, action);
        }

        /// <summary>
        /// GetCustomUiControl is called once here with the id "btnCommandCenter", and the
        /// notification keeps the control it returns.
        /// </summary>
        private IEnumerable<NotificationImpl> CreateHintNotifications()
        {
            return new List<NotificationImpl>()
            {
                // The Command Center button itself: its image is shown, and a click runs its action.
                new HintNotification(Translations.HINT_NOTIFICATION_CUSTOMIZE_KEYBOARD_SHORTCUTS_COLON_DID_YOU_KNOW_YOU_CAN_CREATE_CUSTOM_KEYBOARD_SHORTCUTS_WITH_POWER_USER_CLICK_THE_COMMAND_CENTER_AT_THE_TOP_LEFT_OF_THE_RIBBON, _customUiControls.GetCustomUiControl<ISupportImage>("btnCommandCenter"))
            };
        }
    }
}
