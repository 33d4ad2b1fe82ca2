/*
 * Copies a slide range into a presentation through the clipboard and PowerPoint's
 * paste-with-source-formatting command. It then waits for the slide count to grow, saving the
 * presentation before copying and on each check.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Helpers;

namespace SydaRel.Model.Helpers
{
    internal static class PresentationWriterWithInterop
    {
        public static bool AddSlidesInPresentation(IPresentationPpt presentation, SlideRange slideRange)
        {
            // An empty range returns false without saving or touching the clipboard.
            if (slideRange.Count < 1)
            {
                return false;
            }

            presentation.Save();
            slideRange.Copy();
            PuPresentationManager.Activate(presentation);
            // Success is judged by the count rising above this value.
            int previousSlidesCount = presentation.Slides.Count;

            if (previousSlidesCount > 1)
            {
                // Goes to the last slide only when the presentation holds more than one.
                presentation.GotoSlide(previousSlidesCount, 1);
            }

            presentation.Application.CommandBars.ExecuteMso("PasteSourceFormatting");

            // Passes HasInserted and 5000 to WaitUntil, whose result is returned.
            return Helper.WaitUntil(() => HasInserted(presentation, previousSlidesCount), 5000);
        }

        private static bool HasInserted(IPresentationPpt presentation, int previousSlidesCount)
        {
            presentation.Save();
            return presentation.Slides.Count > previousSlidesCount;
        }
    }
}
