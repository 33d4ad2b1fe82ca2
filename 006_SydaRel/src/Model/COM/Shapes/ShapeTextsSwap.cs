/*
 * Exchanges the text of two PowerPoint shapes through the clipboard. Swap rejects shapes without a
 * text frame or without text runs by showing a warning notification. Otherwise it backs up the
 * clipboard, saves an undo state and duplicates the first shape so its original text survives. It
 * then copies shape2's text into shape1, and the duplicate's text into shape2. A finally block
 * deletes the duplicate and restores the clipboard whether or not copying throws. CopyShapeText
 * retries each copy-and-paste while the clipboard cannot be opened.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using PuCommon.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using SydaRel.Model.Swap;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.COM.Shapes
{
    internal class ShapeTextsSwap : IShapesSwap
    {
        /// <summary>
        /// COM error code for a clipboard that cannot be opened. It is compared with ErrorCode
        /// after an unchecked cast to int, because the value does not fit in a signed int.
        /// </summary>
        private const uint CLIPBRD_E_CANT_OPEN = 0x800401D0;
        private const int CLIPBOARD_RETRY_WAIT = 10;
        /// <summary>
        /// Maximum copy-and-paste attempts per text copy; at 10 ms per failed attempt this adds at
        /// most about 100 ms of waiting.
        /// </summary>
        private const int CLIPBOARD_RETRY = 10;
        private readonly IOfficeUndoService _undoService;

        public ShapeTextsSwap(IOfficeUndoService undoService)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(undoService, nameof(undoService)));

            _undoService = undoService;
        }

        public void Swap(PptShape shape1, PptShape shape2)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(shape1, nameof(shape1)));
            PuContract.RequiresNotNull(PuContract.CheckParam(shape2, nameof(shape2)));

            // Both shapes need a text frame and at least one run, because the copy reads the
            // source runs and the paste targets the destination runs.
            if (!shape1.HasTextFrame() || !shape2.HasTextFrame() || shape1.Runs().Count == 0 ||
                shape2.Runs().Count == 0)
            {
                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_SHAPES_WITH_TEXT_FRAME,
                    Translations.NOTIFICATION_TITLE_THIS_FEATURE_NEEDS_A_SELECTION_OF_TWO_SHAPES_WITH_TEXT_FRAME,
                    PuCommon.Model.Enums.NotificationType.Warning, 7));
                return;
            }

            // The user's clipboard is backed up before any copy overwrites it, and the finally
            // block puts it back.
            var clipboardBackupHolder = ClipboardHelper.StoreClipboardContent(out var clipboardBackupType);

            _undoService.SaveState();

            PptShape shape1ForTextCopy = null;

            try
            {
                // The duplicate keeps shape1's original text, which the first copy below
                // overwrites. Duplicate returns a range, and [1] is its first shape because the
                // range is one-based.
                shape1ForTextCopy = new PptShape(shape1.InteropShape.Duplicate()[1], _undoService);

                // The order matters: shape1 is overwritten first, so shape2 must take its text
                // from the duplicate rather than from shape1.
                CopyShapeText(shape2, shape1);
                CopyShapeText(shape1ForTextCopy, shape2);
            }
            finally
            {
                // The temporary duplicate is removed even when copying fails, so no extra shape
                // stays on the slide.
                shape1ForTextCopy?.Delete();

                ClipboardHelper.SetContent(clipboardBackupHolder, clipboardBackupType);
            }
        }

        private static void CopyShapeText(PptShape shapeSource, PptShape shapeDestination)
        {
            Exception caughtException = null;
            var i = 0;
            for (; i < CLIPBOARD_RETRY; i++)
            {
                try
                {
                    shapeSource.Runs().Copy();

                    // The destination is emptied and its bullet type set to none before pasting,
                    // so only the pasted runs remain.
                    shapeDestination.Text = string.Empty;
                    shapeDestination.Runs().ParagraphFormat.Bullet.Type = Microsoft.Office.Interop.PowerPoint.PpBulletType.ppBulletNone;
                    shapeDestination.Runs().Paste();
                }
                catch (COMException ex)
                {
                    //Clipboard failed to open. This usually means that another application has the clipboard open but failed to close it.
                    if (ex.ErrorCode == unchecked((int)CLIPBRD_E_CANT_OPEN))
                    {
                        // The exception is kept so it can be rethrown once all attempts are used
                        // up.
                        caughtException = ex;
                        //retry in 10 ms.
                        Thread.Sleep(CLIPBOARD_RETRY_WAIT);
                    }
                    else
                    {
                        // Any other COM error is passed on at once without a retry.
                        throw;
                    }

                    continue;
                }

                // Reached only after a copy-and-paste that did not throw, which ends the retry
                // loop.
                break;
            }

            //Out of retries. Rethrow the error and let the top level deal with it.
            if (i == CLIPBOARD_RETRY && caughtException != null)
            {
                // i equals CLIPBOARD_RETRY only when every attempt hit the clipboard-open error.
                // Success breaks out of the loop early, and other errors throw inside it.
                throw caughtException;
            }
        }
    }
}
