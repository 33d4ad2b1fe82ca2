/*
 * Rotates plain text among the selected shapes that have text runs by assigning each shape's Text
 * string, without using the clipboard. Each shape receives its predecessor's text, and the first
 * shape receives the last shape's original text from a temporary duplicate, which is deleted in
 * finally. The selection needs at least two shapes with non-empty text; otherwise an error
 * notification shows the number of selected shapes and nothing changes.
 */
using Notification = ZaltaVan.Model.Notifications.Notification;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using System;
using System.Collections.Generic;
using System.Linq;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.COM.Ppt;
using ZaltaVan.Model.Interfaces.Services;
using PuCommon.Model.Contracts;

namespace SydaRel.Model.Swap
{
    internal class ShapesSwapTextOnly : IShapesSwap
    {
        private readonly IOfficeColorManager _colorManager;
        private readonly INotificationManager _notificationManager;
        private readonly IOfficeUndoService _undoService;

        public ShapesSwapTextOnly(IOfficeUndoService undoService, IOfficeColorManager colorManager, INotificationManager notificationManager)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(undoService, nameof(undoService)));
            PuContract.RequiresNotNull(PuContract.CheckParam(colorManager, nameof(colorManager)));
            _undoService = undoService;
            _colorManager = colorManager;
            _notificationManager = notificationManager;
        }

        public string FeatureUsageKeys => "PPT.SWAP_SHAPES.SWAP_TEXT_ONLY";

        public void Swap(PptShapeRange shapeRangeWrapper, Func<PptShapeRange, IList<PptShape>> orderShape)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(shapeRangeWrapper, nameof(shapeRangeWrapper)));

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

            PptShape shapeTmp = null;
            // Only shapes with at least one run take part, in the order orderShape returns.
            var orderedShapes = orderShape(shapeRangeWrapper).Where(shape => shape.Runs().Count > 0).ToList();
            try
            {
                // The duplicate holds the last shape's original text, because the loop below
                // overwrites the last shape first.
                shapeTmp = new PptShape(orderedShapes[^1].InteropShape.Duplicate()[1], _undoService, _colorManager);

                // Runs from the end so each shape hands on its text before it is overwritten.
                // Example: texts x, y, z become z, x, y.
                for (int i = orderedShapes.Count - 1; i >= 1; i--)
                {
                    CopyShapeText(orderedShapes[i - 1], orderedShapes[i]);
                }

                CopyShapeText(shapeTmp, orderedShapes[0]);
            }
            finally
            {
                // The duplicate is removed even if an assignment throws.
                shapeTmp?.Delete();
            }
        }

        /// <summary>
        /// Only the Text string moves between shapes, unlike the clipboard-based variant, which
        /// pastes runs.
        /// </summary>
        private static void CopyShapeText(PptShape shapeSource, PptShape shapeDestination)
        {
            shapeDestination.Text = shapeSource.Text;
        }
    }
}
