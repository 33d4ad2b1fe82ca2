/*
 * Text editor for rewording actions chosen by the caller. When the server returns text identical
 * to the original, it shows an error notification saying the rewrite failed, which can happen when
 * the original text is too short.
 */
using PuTranslations.Properties;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Notifications;
namespace SydaRel.Model.SmartRewording;

internal class SmartRewordingEditorDefault : SmartRewordingEditorText
{
    public SmartRewordingEditorDefault(INotificationManager notificationManager, ISmartRewordingServerManager serverManager, ISmartRewordingSelector smartRewordingSelector, OpenAiAction action)
        : base(notificationManager, serverManager, smartRewordingSelector, action) { }

    protected override Notification GetUnchangedTextNotification() => new(Translations.NOTIFICATION_TEXT_REWRITE_WAS_UNSUCCESSFUL_IT_CAN_HAPPEN_IF_THE_ORIGINAL_TEXT_IS_TOO_SHORT_PLEASE_PROVIDE_A_LONGER_OR_MORE_DETAILED_TEXT, Translations.NOTIFICATION_TITLE_REWRITE_WAS_UNSUCCESSFUL_IT_CAN_HAPPEN_IF_THE_ORIGINAL_TEXT_IS_TOO_SHORT_PLEASE_PROVIDE_A_LONGER_OR_MORE_DETAILED_TEXT, ZaltaVan.Model.Enums.NotificationType.Error);
}
