using PuTranslations.Properties;
using PuCommon.Model.Notifications;
using System.Collections.Generic;
using System.Threading.Tasks;
namespace SydaRel.Model.SmartRewording;

/// <summary>
/// Base for one AI rewording action: reads the selection, sends it to the service and writes
/// results back; subclasses decide how a result is applied.
/// </summary>
internal abstract class SmartRewordingEditor
{
    protected readonly OpenAiAction Action;
    protected readonly INotificationManager NotificationManager;
    protected readonly ISmartRewordingSelector SmartRewordingSelector;

    protected abstract Task ApplySmartRewording(IReadOnlyList<SmartRewordingInput> smartRewordingInputs);

    protected SmartRewordingEditor(INotificationManager notificationManager, ISmartRewordingSelector smartRewordingSelector, OpenAiAction action)
    {
        NotificationManager = notificationManager;
        SmartRewordingSelector = smartRewordingSelector;
        Action = action;
    }

    public async Task SmartRewordingAsync()
    {
        // A null or empty selection ends here with no service call and no notification.
        IReadOnlyList<SmartRewordingInput> smartRewordingInputs = SmartRewordingSelector.GetPptTextRanges();
        if (smartRewordingInputs?.Count > 0)
        {
            await ApplySmartRewording(smartRewordingInputs);
        }
    }

    /// <summary>
    /// Throws InvalidEnumArgumentException for an action without a key, so each new OpenAiAction
    /// must be added here and in GetUndoText.
    /// </summary>
    protected string GetFeatureUsageKey()
    {
        var feature = Action switch
        {
            OpenAiAction.REPHRASE => "PPT.SMART_REWORDING.REPHRASE",
            OpenAiAction.FIX_SPELLING_AND_GRAMMAR => "PPT.SMART_REWORDING.FIX_SPELLING_AND_GRAMMAR",
            OpenAiAction.SHORTEN => "PPT.SMART_REWORDING.SHORTEN",
            OpenAiAction.EXPAND => "PPT.SMART_REWORDING.EXPAND",
            OpenAiAction.MORE_PROFESSIONAL_TONE => "PPT.SMART_REWORDING.MORE_PROFESSIONAL_TONE",
            OpenAiAction.MORE_FRIENDLY_TONE => "PPT.SMART_REWORDING.MORE_FRIENDLY_TONE",
            OpenAiAction.MORE_DIPLOMATIC_TONE => "PPT.SMART_REWORDING.MORE_DIPLOMATIC_TONE",
            OpenAiAction.MORE_NEUTRAL_TONE => "PPT.SMART_REWORDING.MORE_NEUTRAL_TONE",
            OpenAiAction.MORE_STORY_DRIVEN_TONE => "PPT.SMART_REWORDING.MORE_STORY_DRIVEN_TONE",
            OpenAiAction.BULLET_POINTS => "PPT.SMART_REWORDING.BULLET_POINTS",
            OpenAiAction.TRANSLATE => "PPT.SMART_REWORDING.TRANSLATE",
            _ => throw new InvalidEnumArgumentException()
        };

        return feature;
    }

    /// <summary>
    /// Stands in for a missing reason so all failures without an error code share one slot and are
    /// shown once together.
    /// </summary>
    private const int UNKNOWN_ERROR_CODE = int.MinValue;
    /// <summary>
    /// Shows at most one notification per error code within one run; the caller owns the set and
    /// creates a fresh one per batch, so three inputs failing with 429 give one message.
    /// </summary>
    protected void NotifySmartRewordingErrorOnce(SmartRewordingError reason, HashSet<int> displayedErrorCodes)
    {
        int errorKey = reason?.ErrorCode ?? UNKNOWN_ERROR_CODE;

        bool added = displayedErrorCodes.Add(errorKey);
        if (!added)
            return;

        // The raw, possibly null, code is passed on; GetNotification maps null and any unlisted
        // code to the generic message.
        NotificationManager.AddNotification(SmartRewordingNotification.GetNotification(reason?.ErrorCode), true);
    }

    public string GetUndoText()
    {
        // All five tone actions share one undo label.
        var text = Action switch
        {
            OpenAiAction.REPHRASE => string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.REPHRASE),
            OpenAiAction.FIX_SPELLING_AND_GRAMMAR => string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.FIX_SPELLING_AND_GRAMMAR),
            OpenAiAction.SHORTEN => string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.SHORTEN),
            OpenAiAction.EXPAND => string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.EXPAND),
            OpenAiAction.MORE_PROFESSIONAL_TONE or OpenAiAction.MORE_FRIENDLY_TONE or OpenAiAction.MORE_DIPLOMATIC_TONE or OpenAiAction.MORE_NEUTRAL_TONE or OpenAiAction.MORE_STORY_DRIVEN_TONE => string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.CHANGE_TONE),
            OpenAiAction.TRANSLATE => string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.TRANSLATE_INTO),
            OpenAiAction.BULLET_POINTS => string.Format(Translations.AI_ASSISTANT_COLON_X, Translations.BULLET_POINTS),
            _ => throw new InvalidEnumArgumentException()
        };

        return text;
    }
}
