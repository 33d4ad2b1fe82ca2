/*
 * Renders a Word document's content to a PNG file. It hides grammar, spelling and revision marks,
 * takes the content as enhanced-metafile bytes, and passes them to a metafile utility with a box
 * sized to the page's proportions.
 */
using ZaltaVan.Model.Interfaces;
using CalreNix.Model.Graphics;
using System.Drawing.Imaging;
using System.IO;

namespace CalreNix.Model.Helpers
{
    public static class DocumentExportHelper
    {
        public static void ExportToPNG(IDocumentWord document, string destinationFile, int scaleHeight)
        {
            // The width is the requested height times the page's width-to-height ratio, so the
            // image keeps the page's shape.
            var ratio = document.PageSetup.PageWidth / document.PageSetup.PageHeight;
            var scaleWidth = scaleHeight * ratio;

            // Disable spell check
            document.ShowGrammaticalErrors = false;
            document.ShowRevisions = false;
            document.ShowSpellingErrors = false;

            using (var memoryStream = new MemoryStream((byte[])document.Content.EnhMetaFileBits))
            using (var fileStream = File.Create(destinationFile))
            {
                MetafileUtility.SaveMetaFileUsingTwoStages(memoryStream, fileStream, new BoundingBox(scaleWidth, scaleHeight), null, ImageFormat.Png);
            }
        }
    }
}
