/*
 * Replaces each selected text range with a bulleted list returned by the server for the
 * bullet-points action. All inputs go out in one request. Failed results are logged and notified
 * once per error code. For each successful result, the code finds the input with the same key and
 * parses that key as a shape id. It then reads a bullet format from that shape, clears the range
 * and writes one paragraph per bullet point with its indent level. BulletFormat is state shared
 * across results: it changes only when the shape is found and has a bulleted paragraph. Otherwise
 * the previous shape's format, or an unset one on the first result, is applied.
 */
using System.Linq;
using ZaltaVan.Model.FeatureUsages;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using System.Collections.Generic;
using System.Threading.Tasks;
using ZaltaVan.Model.Ppt;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.SmartRewording;

internal partial class SmartRewordingEditorBulletPoints : SmartRewordingEditor
{
    private readonly IOfficeColorManager _colorManager;
    private readonly ISmartRewordingServerManager _serverManager;
    /// <summary>
    /// Used only to build PptParagraphFormat while reading the source shape's bullets.
    /// </summary>
    private readonly IOfficeUndoService _undoService;

    /// <summary>
    /// The bullet of the first bulleted paragraph of the last shape read.
    /// </summary>
    private PptBulletFormat BulletFormat { get; set; }

    public SmartRewordingEditorBulletPoints(INotificationManager notificationManager, IOfficeUndoService undoService, ISmartRewordingServerManager serverManager, IOfficeColorManager colorManager, ISmartRewordingSelector smartRewordingSelector)
        : base(notificationManager, smartRewordingSelector, OpenAiAction.BULLET_POINTS)
    {
        _serverManager = serverManager;
        _colorManager = colorManager;
        _undoService = undoService;
    }

    protected override async Task ApplySmartRewording(IReadOnlyList<SmartRewordingInput> smartRewordingInputs)
    {
        IReadOnlyList<SmartRewordingOutputBulletPoint> results = await _serverManager.GetSmartRewordingResult<IReadOnlyList<SmartRewordingOutputBulletPoint>>(smartRewordingInputs);

        // No result means no change to the slide and no notification.
        if (results == null || results.Count == 0) { return; }

        var displayedErrorCodes = new HashSet<int>();

        foreach (var result in results)
        {
            if (result.Status == SmartRewordingStatus.Fail)
            {
                LogHelper.Warning($"An error occurred while processing key {result.Key}, error code: {result.Reason?.ErrorCode}, message: {result.Reason?.Message}");
                NotifySmartRewordingErrorOnce(result.Reason, displayedErrorCodes);
                continue;
            }

            // The first input with a matching key wins if keys repeat; a result whose key matches
            // no input is skipped.
            SmartRewordingInput input = smartRewordingInputs.FirstOrDefault(x => x.Key == result.Key);
            // The key doubles as the shape id, e.g. key "12" reads bullets from shape 12; a
            // non-numeric key skips the result silently.
            if (input == null || !int.TryParse(result.Key, out var shapeId)) continue;

            InitializeBulletFormat(shapeId);

            var index = 1;
            // The original text is removed here even when the result has no bullet points, leaving
            // an empty range.
            input.TextRange.Text = "";
            input.TextRange.SetBulletFormat(BulletFormat);
            var totalChars = 0;

            for (var i = 0; i < result.BulletPoints.Length; i++)
            {
                SerializedSmartRewordingBulletPoint bulletPoint = result.BulletPoints[i];
                // Paragraphs(1, 1) on the cleared range targets its first paragraph; each written "\r" opens
                // the next paragraph for the next pass.
                PptTextRange newLineTextRange = input.TextRange.Paragraphs(index, 1);
                // "\r" is added after every point except the last, so n points give exactly n
                // paragraphs. For example, ["A", "B"] writes "A\r" into paragraph 1 and "B" into
                // paragraph 2.
                newLineTextRange.Text = bulletPoint.Text + (i != result.BulletPoints.Length - 1 ? "\r" : string.Empty);
                newLineTextRange.IndentLevel = bulletPoint.IndentationLevel;
                index++;
                // Counts only bullet text, not separators: points "Ab" and "C" add up to 3.
                totalChars += bulletPoint.Text.Length;
            }

            // Still recorded, with 0, when the result has no bullet points.
            FeatureUsageHelper.Update(GetFeatureUsageKey(), totalChars);
        }
    }

    /// <summary>
    /// Scans paragraphs from 1 upward and keeps the bullet of the first one whose type is not
    /// ppBulletNone. It never clears BulletFormat when none is found.
    /// </summary>
    private void InitializeBulletFormat(int id)
    {
        PptShape shape = SmartRewordingSelector.GetShapeById(id);
        if (shape == null) return;

        int paragraphsCount = shape.Paragraphs().Count;
        for (var i = 1; i <= paragraphsCount; i++)
        {
            PptParagraphFormat paraFormat = new(shape.Paragraphs(i).Paragraphs().ParagraphFormat, _undoService);
            if (paraFormat.Bullet.Type == PpBulletType.ppBulletNone) continue;

            BulletFormat = paraFormat.Bullet;
            break;
        }
    }
}
