/*
 * Removes highlighting from a text range by selecting it and running PowerPoint's built-in
 * highlight command through CommandBars.ExecuteMso. The slide overload selects the range's slide
 * first and reselects the previously active slide afterwards. A failing command becomes an error
 * notification instead of an exception.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Helpers;
using SydaRel.Model.Interfaces;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;

namespace SydaRel.Model.COM
{
    static internal class TextRangeExtension
    {
        private const string REMOVE_HIGHLIGHTS_MSO_ID = "TextHighlightColorPickerLicensed";

        public static void RemoveHighlight(this TextRange2 textRange,Slide slide, IConstantsPpt constantsPpt, CommandBars commandBars, INotificationManager notificationManager)
        {
            // The active slide is captured before the range's slide is selected, so the user's
            // view returns to it afterwards.
            var activeSlide = constantsPpt.ActiveSlide;
            slide.Select();
            RemoveHighlight(textRange, commandBars, notificationManager);
            activeSlide.Select();
        }

        public static void RemoveHighlight(this TextRange2 textRange, CommandBars commandBars, INotificationManager notificationManager)
        {
            // ExecuteMso acts on the current selection, so the range must be selected before the
            // command runs.
            textRange.Select();
            try
            {
                commandBars.ExecuteMso(REMOVE_HIGHLIGHTS_MSO_ID);
            }
            catch (Exception ex)
            {
                notificationManager.AddErrorNotification(ex, true);

            }
        }
    }
}
