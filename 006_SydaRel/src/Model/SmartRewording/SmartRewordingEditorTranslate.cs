/*
 * Text editor that translates into a target language chosen at construction. After each result is
 * written, the range's direction is set right-to-left or left-to-right from the target language,
 * but only when whole shapes are selected. Inside text editing, the direction is left unchanged.
 * Identical text is read as already being in the target language and shown as a success.
 */
using System;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using PuTranslations.Properties;
using ZaltaVan.Model.Localization;
using SydaRel.Model.Languages;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Ppt;
using PuCommon.Model.Notifications;

namespace SydaRel.Model.SmartRewording;

internal class SmartRewordingEditorTranslate : SmartRewordingEditorText
{
    private readonly PptLanguage _targetLanguage;

    public SmartRewordingEditorTranslate(INotificationManager notificationManager, ISmartRewordingServerManager serverManager, ISmartRewordingSelector smartRewordingSelector, PptLanguage pptLanguage)
        : base(notificationManager, serverManager, smartRewordingSelector, OpenAiAction.TRANSLATE)
    {
        _targetLanguage = pptLanguage;
    }

    protected override Notification GetUnchangedTextNotification() => new(Translations.NOTIFICATION_TEXT_THE_TEXT_IS_ALREADY_IN_THE_TARGET_LANGUAGE, Translations.NOTIFICATION_TITLE_THE_TEXT_IS_ALREADY_IN_THE_TARGET_LANGUAGE, NotificationType.Success);

    protected override void OnResultApplied(SmartRewordingInput input, SmartRewordingOutputText result) => PostProcess(input.TextRange);

    private void PostProcess(PptTextRange textRange)
    {
        // The selection type is queried again for each applied result.
        switch (SmartRewordingSelector.GetSelectionType())
        {
            case SmartRewordingSelectionType.Shape:
                textRange.TextDirection = _targetLanguage.LanguageId.IsRightToLeftLanguage() ? PpDirection.ppDirectionRightToLeft : PpDirection.ppDirectionLeftToRight;
                break;
            case SmartRewordingSelectionType.TextEdit:
                break;
            default:
                // Thrown after the range text is already replaced, so that result stays applied
                // and the remaining results are not processed.
                throw new ArgumentOutOfRangeException();
        }
    }
}
