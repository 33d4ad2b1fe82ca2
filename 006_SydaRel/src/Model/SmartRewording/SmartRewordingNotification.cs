/*
 * Maps a server error code to a user notification of error type. Codes 401, 429 and 500 each get
 * their own message. Any other code, including null, falls through the switch to a generic
 * unexpected-error message.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuTranslations.Properties;
using ZaltaVan.Model.Notifications;
namespace SydaRel.Model.SmartRewording;

internal class SmartRewordingNotification
{
    public static Notification GetNotification(int? errorCode)
    {
        switch (errorCode)
        {
            case 401:
                return new Notification(Translations.NOTIFICATION_TEXT_AN_ERROR_OCCURRED_DURING_YOUR_REQUEST, Translations.NOTIFICATION_TITLE_AN_ERROR_OCCURRED_DURING_YOUR_REQUEST, NotificationType.Error);

            case 429:
                return new Notification(Translations.NOTIFICATION_TEXT_PROVIDER_SERVERS_LIMIT_RATES_HAVE_BEEN_REACHED_PLEASE_RETRY_IN_A_FEW_MINUTES, Translations.NOTIFICATION_TITLE_PROVIDER_SERVERS_LIMIT_RATES_HAVE_BEEN_REACHED_PLEASE_RETRY_IN_A_FEW_MINUTES, NotificationType.Error);

            case 500:
                return new Notification(Translations.NOTIFICATION_TEXT_PROVIDER_SERVERS_ARE_CURRENTLY_UNAVAILABLE_PLEASE_RETRY_IN_A_FEW_MINUTES, Translations.NOTIFICATION_TITLE_PROVIDER_SERVERS_ARE_CURRENTLY_UNAVAILABLE_PLEASE_RETRY_IN_A_FEW_MINUTES, NotificationType.Error);
        }

        // Also reached for null, which the base editor passes when a failed result has no reason.
        return new Notification(Translations.NOTIFICATION_TEXT_AN_UNEXPECTED_ERROR_OCCURRED_WHILE_HANDLING_YOUR_REQUEST, Translations.NOTIFICATION_TITLE_AN_UNEXPECTED_ERROR_OCCURRED_WHILE_HANDLING_YOUR_REQUEST, NotificationType.Error);
    }
}
