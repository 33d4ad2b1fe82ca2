/*
 * Rotates formatted text among the selected shapes that have text runs, using the clipboard. Each
 * shape receives its predecessor's text by copy and paste, and the first shape receives the last
 * shape's original text from a temporary duplicate. The user's clipboard content is stored first
 * and restored in finally, together with deleting the duplicate, whether or not copying succeeds.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using Microsoft.Office.Interop.PowerPoint;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Contracts;

namespace SydaRel.Model.Swap
{
    internal class ShapesSwapFormattedText : IShapesSwap
    {
        private readonly IOfficeColorManager _colorManager;
        private readonly INotificationManager _notificationManager;
        private readonly IOfficeUndoService _undoService;
        /// <summary>
        /// COM error code that CopyShapeText treats as a busy clipboard and retries; the other
        /// constants give up to 10 attempts, 10 ms apart.
        /// </summary>
        private const uint CLIPBOARD_E_CANT_OPEN = 0x800401D0;
        private const int CLIPBOARD_RETRY_WAIT = 10;
        private const int CLIPBOARD_RETRY = 10;

        public ShapesSwapFormattedText(IOfficeUndoService undoService, IOfficeColorManager colorManager, INotificationManager notificationManager)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(undoService, nameof(undoService)));
            PuContract.RequiresNotNull(PuContract.CheckParam(colorManager, nameof(colorManager)));
            _undoService = undoService;
            _colorManager = colorManager;
            _notificationManager = notificationManager;
        }

        public string FeatureUsageKeys => "PPT.SWAP_SHAPES.SWAP_TEXT";

        public void Swap(PptShapeRange shapeRangeWrapper, Func<PptShapeRange, IList<PptShape>> orderShape)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(shapeRangeWrapper, nameof(shapeRangeWrapper)));

            // At least two shapes with non-empty text are needed; otherwise an error notification
            // reports the total number of selected shapes and nothing changes.
            if (shapeRangeWrapper.ShapeWithNonEmptyTextRangeCount() <= 1)
            {
                _notificationManager.AddNotification(new Notification(
                    string.Format(
                        PuTranslations.Properties.Translations
                            .NOTIFICATION_TEXT_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_AT_LEAST_TWO,
                        shapeRangeWrapper.Count.ToString()),
                    PuTranslations.Properties.Translations
                        .NOTIFICATION_TITLE_YOU_HAVE_SELECTED_X_SHAPE_S_PLEASE_SELECT_AT_LEAST_TWO,
                    NotificationType.Error), true);
                return;
            }

            // Saved after validation, so a rejected selection records no undo step.
            _undoService.SaveState();

            // Stored before any copy, so finally can put the user's clipboard back even if a paste
            // throws.
            object stored = ClipboardHelper.StoreClipboardContent(out ClipboardType storedType);

            PptShape shapeTmp = null;
            // Only shapes with at least one run take part, in the order orderShape returns.
            var orderedShapes = orderShape(shapeRangeWrapper).Where(shape => shape.Runs().Count > 0).ToList();
            try
            {
                // The duplicate keeps the last shape's original text, because the loop overwrites
                // the last shape first.
                shapeTmp = new PptShape(orderedShapes[^1].InteropShape.Duplicate()[1], _undoService, _colorManager);

                // Example with A, B, C: C gets B's text, B gets A's, then A gets C's original from
                // the duplicate.
                for (int i = orderedShapes.Count - 1; i >= 1; i--)
                {
                    CopyShapeText(orderedShapes[i - 1], orderedShapes[i]);
                }

                CopyShapeText(shapeTmp, orderedShapes[0]);
            }
            finally
            {
                shapeTmp?.Delete();
                ClipboardHelper.SetContent(stored, storedType);
                // Lets pending window messages run after the clipboard has been reset.
                System.Windows.Forms.Application.DoEvents();
            }
        }

        [STAThread]
        private static void CopyShapeText(PptShape shapeSource, PptShape shapeDestination)
        {
            Exception exFinal = null;
            int retryCount;
            // Each attempt repeats the whole clear, copy and paste sequence.
            for (retryCount = 0; retryCount < CLIPBOARD_RETRY; retryCount++)
            {
                try
                {
                    ClipboardHelper.Clear();

                    shapeSource.Runs().Copy();
                    Clipboard.GetData(System.Windows.DataFormats.EnhancedMetafile);

                    // The destination is emptied and its bullets turned off before Paste, so the
                    // pasted runs replace the old text instead of adding to it.
                    shapeDestination.Text = string.Empty;
                    shapeDestination.Runs().ParagraphFormat.Bullet.Type = PpBulletType.ppBulletNone;
                    shapeDestination.Runs().Paste();
                    break;
                }
                catch (COMException ex)
                {
                    // Only the cannot-open clipboard error is retried after a 10 ms pause; any
                    // other COM error is rethrown at once.
                    if ((uint)ex.ErrorCode == CLIPBOARD_E_CANT_OPEN)
                    {
                        exFinal = ex;
                        Thread.Sleep(CLIPBOARD_RETRY_WAIT);
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            // After all 10 attempts fail, the last clipboard error is thrown to the caller; Swap's
            // finally still restores the clipboard.
            if (retryCount == CLIPBOARD_RETRY && exFinal != null)
            {
                throw exFinal;
            }
        }
    }
}
