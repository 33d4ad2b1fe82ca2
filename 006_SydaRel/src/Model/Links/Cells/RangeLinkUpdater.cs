/*
 * Refreshes range links by turning each linked Excel range into a PNG image, recording a status
 * per link action in a shared results dictionary. UpdateLinks loops over the link actions and
 * opens a writable copy of each source workbook through TryOpenWorkbook.
 * CreateRangesImagesInWorkbook then prepares the range image in that copy, or
 * ManageReadOnlyWorkbook records a warning when the copy is read-only. Once every copy has been
 * saved and closed, ExportRangesImagesToPreviewFolder extracts the images from the workbook files
 * on disk. The extraction has to come after closing because it reads those files.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Links;
using ZaltaVan.Model.OpenXml.Excel.Charts;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuTranslations.Properties;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Dialog;
using SydaRel.Model.UserSettings;

namespace SydaRel.Model.Links.Cells
{
    /// <summary>
    /// Range-specific link updater: the base class supplies the per-link Excel data and the results
    /// dictionary that UpdateLinks fills.
    /// </summary>
    internal class RangeLinkUpdater : LinksFromCellsUpdater
    {
        #region Methods

        public RangeLinkUpdater(IExcelPptLinkerFilter filter, IPuDialogService puDialogService, INotificationManager notificationManager, IUserSettingsManagerPpt userSettingsPpt)
            : base(filter, puDialogService, notificationManager, userSettingsPpt)
        {
        }

        protected override void UpdateLinks(Dictionary<IExcelPptLinkerAction, ExcelRangeLinkData> excelDataPerLinkAction, Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results, CancellationToken cancellationToken)
        {
            // Workbook copies opened so far; its keys later serve as the file paths read during
            // image export.
            var workbooksDictionary = new Dictionary<string, IWorkbookExcel>();
            var copyCount = 0;

            // Excel instance behind the copies; it is kept across iterations and disposed once
            // after the loop.
            IApplicationExcel openedCopyExcelApp = null;

            foreach (var linkActionToData in excelDataPerLinkAction)
            {
                // Cancellation stops the loop before the next link is processed; copies opened
                // earlier are still closed below.
                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                var linkerAction = linkActionToData.Key;
                var rangeData = linkActionToData.Value;
                // The counter is incremented before formatting, so the first link is reported as 1
                // of Count.
                ProgressManager.Update(string.Format(Translations.RANGE_LINK_X_Y, ++copyCount, excelDataPerLinkAction.Count));

                var opened = TryOpenWorkbook(workbooksDictionary, rangeData, results, linkerAction, out var workbookCopy, out var sourceExcelApp);
                // A null application from this call does not discard one obtained earlier, so
                // later links keep using the open Excel instance.
                openedCopyExcelApp = sourceExcelApp ?? openedCopyExcelApp;

                // A failed or read-only open skips the image step; the result for this action is
                // then whatever TryOpenWorkbook recorded, if anything.
                if (opened && openedCopyExcelApp != null)
                {
                    var sourceWorkbook = openedCopyExcelApp.GetWorkbook(rangeData.WorkbookName);
                    CreateRangesImagesInWorkbook(linkerAction, rangeData, results, workbookCopy, sourceWorkbook);
                    // Saving here matters because the exporter reads the copy's file after all
                    // workbooks are closed.
                    workbookCopy.Save();
                    sourceWorkbook.Dispose();
                }
            }

            PuWorkbookManager.CloseWorkbooks(workbooksDictionary.Values);
            openedCopyExcelApp?.Dispose();

            // A cancelled run returns before exporting, so partly prepared images are not
            // extracted.
            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            ExportRangesImagesToPreviewFolder(results, workbooksDictionary.Keys);
        }

        /// <summary>
        /// Returns true only when a copy opened and is writable; a read-only copy gets a Warning
        /// result through ManageReadOnlyWorkbook.
        /// </summary>
        private bool TryOpenWorkbook(Dictionary<string, IWorkbookExcel> workbooksDictionary, ExcelRangeLinkData rangeData, Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results, IExcelPptLinkerAction linkerAction, out IWorkbookExcel workbook, out IApplicationExcel application)
        {
            if (TryOpenWorkbookCopy(workbooksDictionary, rangeData, out workbook, out application) && workbook.ReadOnly == false)
            {
                return true;
            }

            if (workbook.ReadOnly)
            {
                ManageReadOnlyWorkbook(linkerAction, rangeData, results, workbook.GetWorksheet(rangeData.WorksheetName).ProtectContents);
            }

            return false;
        }

        private void ExportRangesImagesToPreviewFolder(Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results, IEnumerable<string> workbooksPath)
        {
            // A set, so duplicate image paths among successful results are passed only once.
            var imagesPreviewPath = new HashSet<string>();

            foreach (var result in results.Values.Where(v => v.Status == UpdateRangeLinkerResultType.Success))
            {
                imagesPreviewPath.Add(result.ImagePath);
            }

            var extractor = new ChartWithFilePathTitleImageExtractor();

            foreach (var workbookPath in workbooksPath)
            {
                // Each workbook is extracted in its own try, so one failing file is logged and the
                // rest are still processed.
                try
                {
                    extractor.ExtractChartImages(workbookPath, imagesPreviewPath);
                }
                catch (Exception e)
                {
                    LogHelper.Error(e);
                }
            }

            // Only Success results get UpdateStatusIfNeeded, after extraction has had the chance
            // to write their images.
            foreach (var result in results.Values.Where(value => value.Status == UpdateRangeLinkerResultType.Success))
            {
                result.UpdateStatusIfNeeded();
            }
        }

        private static void CreateRangesImagesInWorkbook(IExcelPptLinkerAction linkerAction, ExcelRangeLinkData rangeData, Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results, IWorkbookExcel workbookDestination, IWorkbookExcel workbookSource)
        {
            // Read outside the try, so a failure to find the worksheet is not turned into an Error
            // result here.
            var worksheet = workbookSource.GetWorksheet(rangeData.WorksheetName);

            try
            {
                // For example, worksheet "Data" and linker id 7 give "!Data!7", which is appended
                // to the opened workbook's full name.
                var uniqueIdentifier = "!" + rangeData.WorksheetName + "!" + linkerAction.ExcelPptLinker.Id;
                linkerAction.ExcelPptLinker.SourceFullName = rangeData.OpenedWorkbookFullName + uniqueIdentifier;
                linkerAction.ExcelPptLinker.WorksheetName = rangeData.WorksheetName;

                var range = worksheet.Range[rangeData.Address];
                // A fresh GUID-based name keeps each link's image file distinct.
                var outputFilePath = ApplicationPaths.GetAvailableOutputFilePath(Helper.GetNewGuid(), ".png");

                // The shape's height is truncated to an int. A true return means an image was
                // prepared; false is recorded as Empty with no image path.
                if (WorkbookExportHelper.PrepareOpenXmlExportToPNG(workbookDestination, worksheet, range, outputFilePath, (int)linkerAction.Shape.Height, 5))
                {
                    linkerAction.ImagePath = outputFilePath;
                    results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.Success, outputFilePath, rangeData.OpenedWorkbookFullName, rangeData.WorksheetName, worksheet.ProtectContents, rangeData.Address, string.Empty);
                }
                else
                {
                    results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.Empty, string.Empty, rangeData.OpenedWorkbookFullName, rangeData.WorksheetName, worksheet.ProtectContents, rangeData.Address, string.Empty);
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.Error, string.Empty, rangeData.OpenedWorkbookFullName, rangeData.WorksheetName, worksheet.ProtectContents, rangeData.Address, string.Empty);
            }
        }

        /// <summary>
        /// Records a Warning with no image path for a range whose workbook copy is read-only, and
        /// still updates the linker's source name so that it uses the same "!sheet!id" format as a
        /// successful update.
        /// </summary>
        private static void ManageReadOnlyWorkbook(IExcelPptLinkerAction linkerAction, ExcelRangeLinkData rangeData, Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results, bool protectContents)
        {
            var excelRange = rangeData.Address;

            try
            {
                var uniqueIdentifier = "!" + rangeData.WorksheetName + "!" + linkerAction.ExcelPptLinker.Id;
                linkerAction.ExcelPptLinker.SourceFullName = rangeData.OpenedWorkbookFullName + uniqueIdentifier;

                results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.Warning, string.Empty, rangeData.OpenedWorkbookFullName, rangeData.WorksheetName, protectContents, excelRange, string.Empty);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
                results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.Error, string.Empty, rangeData.OpenedWorkbookFullName, rangeData.WorksheetName, protectContents, excelRange, string.Empty);
            }
        }

        #endregion
    }
}
