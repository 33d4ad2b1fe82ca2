/*
 * Exposes a ready-made error notification for a failed server contact, built from a translated
 * title and text.
 */
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Notifications
{
    public static class ServerNotifications
    {
        /// <summary>
        /// A new Notification is built on every read. String.Format puts Environment.NewLine into
        /// each {0} of the translated text, the title is used as it stands, and
        /// NotificationType.Error and 7 go to the constructor.
        /// </summary>
        public static INotification SystemFailedToContactTheServerNotification
        {
            get {
                return new Notification(
                    String.Format(Translations.NOTIFICATION_TEXT_THE_SYSTEM_FAILED_TO_CONTACT_THE_SERVER_THIS_MAY_BE_BECAUSEX_YOUR_COMPUTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURRENT_INTERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONNECTED_FROM_A_DIFFERENT_INTERNET_CONNECTION, Environment.NewLine), 
                    Translations.NOTIFICATION_TITLE_THE_SYSTEM_FAILED_TO_CONTACT_THE_SERVER_THIS_MAY_BE_BECAUSEX_YOUR_COMPUTER_IS_NOT_CURRENTLY_CONNECTED_TO_THE_INTERNETX_THE_SETTING_OF_YOUR_CURRENT_INTERNET_CONNECTION_PREVENT_THE_ACCESS_TO_OUR_SERVER_PLEASE_TRY_AGAIN_WHEN_CONNECTED_FROM_A_DIFFERENT_INTERNET_CONNECTION, 
                    NotificationType.Error, 7);
            }
        }
    }
}
