/*
 * Shared flow for actions whose result replaces the whole text of each input range. One server
 * call returns results by key. Failures are logged and notified once per error code. Successes are
 * matched to the first input with the same key. Text identical to the original is not written and
 * triggers the subclass's unchanged-text notification instead. Changed text is counted for usage,
 * written into the range and then passed to OnResultApplied.
 */
using System.Linq;
using System;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Notifications;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SydaRel.Model.SmartRewording;

internal abstract class SmartRewordingEditorText : SmartRewordingEditor
{
    private readonly ISmartRewordingServerManager _serverManager;

    /// <summary>
    /// May return null, in which case an unchanged result is skipped without any notification.
    /// </summary>
    protected abstract Notification GetUnchangedTextNotification();

    protected SmartRewordingEditorText(INotificationManager notificationManager, ISmartRewordingServerManager serverManager, ISmartRewordingSelector smartRewordingSelector, OpenAiAction action)
        : base(notificationManager, smartRewordingSelector, action)
    {
        _serverManager = serverManager;
    }

    /// <summary>
    /// Runs only after the new text is written, so overrides see the translated or reworded range;
    /// the default does nothing.
    /// </summary>
    protected virtual void OnResultApplied(SmartRewordingInput input, SmartRewordingOutputText result) { }

    protected override async Task ApplySmartRewording(IReadOnlyList<SmartRewordingInput> smartRewordingInputs)
    {
        IReadOnlyList<SmartRewordingOutputText> results = await _serverManager.GetSmartRewordingResult<IReadOnlyList<SmartRewordingOutputText>>(smartRewordingInputs);

        if (results == null || results.Count == 0)
            return;
        var displayedErrorCodes = new HashSet<int>();

        foreach (var result in results)
        {
            if (result.Status == SmartRewordingStatus.Fail)
            {
                LogHelper.Warning($"An error occurred while processing key {result.Key}, error code: {result.Reason?.ErrorCode}, message: {result.Reason?.Message}");
                NotifySmartRewordingErrorOnce(result.Reason, displayedErrorCodes);
                continue;
            }

            SmartRewordingInput input = smartRewordingInputs.FirstOrDefault(x => x.Key == result.Key);
            // Results with no matching input are ignored without logging.
            if (input == null) continue;

            // Comparison is case-sensitive, so a result differing only in letter case is
            // applied and counted.
            if (string.Equals(input.TextRange.Text, result.Text, StringComparison.Ordinal))
            {
                Notification notification = GetUnchangedTextNotification();
                if (notification != null) NotificationManager.AddNotification(notification, true);
                continue;
            }

            // Usage is the new text's length, e.g. a 120-character result counts 120 whatever the
            // original length.
            FeatureUsageHelper.Update(GetFeatureUsageKey(), result.Text.Length);
            input.TextRange.Text = result.Text;
            OnResultApplied(input, result);
        }
    }
}
