/*
 * Exports a single slide as a PNG image at a requested pixel size, or at half the slide's size.
 */
using System.Drawing.Imaging;
using System.IO;
using Microsoft.Office.Interop.PowerPoint;
using Slide = PuOfficeComWrapper.Ppt.IPptSlide;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Images;
using PuCommon.Model.IO;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Helpers
{
    public static class PresentationExportHelper
    {
        private const string IMAGE_FORMAT = "PNG";

        /// <summary>
        /// Sizes are rounded and then halved with integer division: a 960×541 slide gives 480×270.
        /// </summary>
        public static void ExportSlideHalfSizeToPNG(IPptPresentation presentation, Microsoft.Office.Interop.PowerPoint.Slide slide,
            string destinationFile)
        {
            var slideWidth = presentation.SlideWidth.Round();
            var slideHeight = presentation.SlideHeight.Round();
            slideWidth /= 2;
            slideHeight /= 2;
            ExportSlideToPNG(slide, destinationFile, slideWidth, slideHeight);
        }

        public static void ExportSlideToPNG(Microsoft.Office.Interop.PowerPoint.Slide slide,
            string destinationFile, int scaleWidth, int scaleHeight)
		{
            // Applies only when the slide's parent is a presentation and both requested dimensions
            // differ from the page size. The slide is then exported at page size to a temporary
            // file and rescaled with only the requested height passed on. The temporary file is
            // removed afterwards.
            if (slide.Parent is Microsoft.Office.Interop.PowerPoint.Presentation presentation &&
                presentation.PageSetup.SlideWidth.Round() != scaleWidth &&
                presentation.PageSetup.SlideHeight.Round() != scaleHeight)
            {
                var tempFile = TempFileHelper.GetTempFile();
                slide.Export(tempFile, IMAGE_FORMAT, presentation.PageSetup.SlideWidth.Round(), presentation.PageSetup.SlideHeight.Round());
				ImageResizer.ScaleImage(tempFile, destinationFile, scaleHeight, ImageFormat.Png);
                File.Delete(tempFile);
                return;
            }

            // Taken whenever either requested dimension equals the rounded page size, or the
            // parent is not a presentation.
            slide.Export(destinationFile, IMAGE_FORMAT, scaleWidth, scaleHeight);
        }
    }
}
