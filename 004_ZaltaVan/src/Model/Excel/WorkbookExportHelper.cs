/*
 * Renders a worksheet range to a PNG file scaled to a given height. Ranges of ten rows or fewer
 * get a bundled placeholder image instead. Larger ones go through a retrying wrapper around
 * DoExportToPNG. That method freezes the screen and copies the range as a picture into a chart on
 * a temporary sheet. It then exports the chart to a temp file and rescales it. Finally it restores
 * the clipboard and deletes the temporary sheet with alerts suppressed.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Images;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Resources;
using ZaltaVan.Model.Interfaces;
using System;
using System.Drawing.Imaging;
using ZaltaVan.Properties;

namespace ZaltaVan.Model.Excel
{
   public static class WorkbookExportHelper
   {
      private const string IMAGE_FORMAT = "PNG";

      public static void ExportToPNG(IWorkbookExcel excelWorkbook, Worksheet worksheet, Range usedRange, string destinationFile, int scaleHeight)
      {
         // Exactly 10 rows still takes the placeholder branch; 11 rows goes to the real export.
         if (usedRange.Rows.Count <= 10)
         {
            ImageResizer.ScaleImage(PuCommon.Model.Resources.ImageResourceHelper.GetBitMapImage("Shared.ZaltaVan.GetStartedImage.png"), scaleHeight).Save(destinationFile, ImageFormat.Png);
         }
         else
         {
            bool retryResult = ExportToPNG(excelWorkbook, worksheet, usedRange, destinationFile, scaleHeight, 5);
         }
      }
      public static bool PrepareOpenXmlExportToPNG(IWorkbookExcel excelWorkbook, Worksheet worksheet, Range range, string destinationFile, int scaleHeight, int retry)
      {
         return ExportToPNG(excelWorkbook, worksheet, range, destinationFile, scaleHeight, retry);
      }

      private static bool ExportToPNG(IWorkbookExcel excelWorkbook, Worksheet worksheet, Range range, string destinationFile, int scaleHeight, int retry)
      {
         try
         {
            return DoExportToPNG(excelWorkbook, worksheet, range, destinationFile, scaleHeight);
         }
         catch (Exception ex)
         {
            if (retry <= 0)
            {
               LogHelper.Error($"Error occurs while saving wb as PNG: {ex.Message}");
               return false;
            }
            else
            {
               // The prefix decrement passes retry minus one: starting at 5, attempts run with 5,
               // 4, 3, 2, 1, 0, and a failure at 0 is logged and returns false.
               return ExportToPNG(excelWorkbook, worksheet, range, destinationFile, scaleHeight, --retry);
            }
         }
      }

      public static bool DoExportToPNG(IWorkbookExcel excelWorkbook, Worksheet userWorksheet, Range range, string destinationFile, int scaleHeight)
      {
         // The freeze scope closes after every finally below, so updating resumes only once the
         // temporary sheet is gone.
         using (ScreenFreezer.FreezeScreen(excelWorkbook.Application))
         {
            Worksheet tempWorksheet = null;
            try
            {
               // Sheets.Add makes the new sheet active, so the user's sheet is activated again
               // before copying from it.
               tempWorksheet = excelWorkbook.Sheets.Add();
               userWorksheet.Activate();
               object oldClipboardContent = null;
               var clipboardType = ClipboardType.Image;
               try
               {
                  // CopyPicture overwrites the clipboard, so its content is saved first and the
                  // inner finally puts it back even if copying or exporting throws.
                  oldClipboardContent = ClipboardHelper.StoreClipboardContent(out clipboardType);
                  object before = range.Activate();
                  range.CopyPicture(XlPictureAppearance.xlScreen, XlCopyPictureFormat.xlPicture);
                  // The chart takes the range's position and size so the pasted picture matches
                  // it.
                  ChartObject chartObject = tempWorksheet.ChartObjects().Add(Convert.ToDouble(range.Left), Convert.ToDouble(range.Top), Convert.ToDouble(range.Width), Convert.ToDouble(range.Height));
                  object activateResult = chartObject.Activate();
                  chartObject.Chart.Paste();
                  // Hides the chart border so it does not appear in the exported image.
                  tempWorksheet.Shapes.Item(chartObject.Name).Line.Visible = MsoTriState.msoFalse;
                  string screenshotFilePath = TempFileHelper.GetTempFile("");
                  try
                  {
                     // Only the rescaled copy reaches destinationFile; the temp export is deleted
                     // whether or not scaling throws.
                     bool actionResult = chartObject.Chart.Export(screenshotFilePath, "PNG");
                     ImageResizer.ScaleImage(screenshotFilePath, destinationFile, scaleHeight, ImageFormat.Png);
                  }
                  finally
                  {
                     bool result = FileHelper.DeleteTechnicalFile(screenshotFilePath);
                  }
                  return true;
               }
               finally
               {
                  ClipboardHelper.SetContent(oldClipboardContent, clipboardType);
               }
            }
            finally
            {
               // Excel asks for confirmation when a sheet is deleted, so alerts are off for the
               // delete and the earlier value is restored afterwards.
               var initialDisplayAlertsValue = excelWorkbook.Application.DisplayAlerts;
               try
               {
                  excelWorkbook.Application.DisplayAlerts = false;
                  // Still null if Sheets.Add threw, leaving nothing to delete.
                  if (tempWorksheet != null) tempWorksheet.Delete();
               }
               finally
               {
                  excelWorkbook.Application.DisplayAlerts = initialDisplayAlertsValue;
               }
            }
         }
      }
   }
}
