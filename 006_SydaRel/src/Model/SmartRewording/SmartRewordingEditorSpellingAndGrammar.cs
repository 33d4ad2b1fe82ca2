/*
 * Text editor fixed to the spelling-and-grammar action. Here an unchanged result means nothing
 * needed correcting, so it is reported as a success notification rather than an error.
 */
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuTranslations.Properties;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Notifications;
namespace SydaRel.Model.SmartRewording;

internal class SmartRewordingEditorSpellingAndGrammar : SmartRewordingEditorText
{
    public SmartRewordingEditorSpellingAndGrammar(INotificationManager notificationManager, ISmartRewordingServerManager serverManager, ISmartRewordingSelector smartRewordingSelector)
        : base(notificationManager, serverManager, smartRewordingSelector, OpenAiAction.FIX_SPELLING_AND_GRAMMAR) { }

    protected override Notification GetUnchangedTextNotification() => new(Translations.NOTIFICATION_TEXT_NO_ERRORS_FOUND_IN_YOUR_TEXT, Translations.NOTIFICATION_TITLE_NO_ERRORS_FOUND_IN_YOUR_TEXT, NotificationType.Success);
}
