/*
 * Refreshes range links by loading each linked workbook with Aspose.Cells and exporting each
 * linked range to an image file. UpdateLinks groups the links by workbook copy path so that each
 * workbook is loaded once. It then passes each group through OpenWorkbook and ExportAllImages,
 * which hands every link to ExportImage. Each link's outcome goes into the shared results
 * dictionary, keyed by its action. A failure to load a workbook or read a worksheet marks only the
 * links it affects as Error, and the run carries on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Aspose.Cells;
using ZaltaVan.Model.Dialog;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Excel.Aspose;
using ZaltaVan.Model.Links;
using SydaRel.Model.UserSettings;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ProgressManager = ZaltaVan.Model.ProgressManager;
using PuTranslations.Properties;

namespace SydaRel.Model.Links.Cells {
    class AsposeRangeLinkUpdater : LinksFromCellsUpdater {
        public AsposeRangeLinkUpdater(IExcelPptLinkerFilter filter, IPuDialogService puDialogService, INotificationManager notificationManager, IUserSettingsManagerPpt userSettingsPpt, ExcelNumberSeparators numberSeparators) : base(filter, puDialogService, notificationManager, userSettingsPpt)
        {
            _numberSeparators = numberSeparators;
        }

        protected override void UpdateLinks(Dictionary<IExcelPptLinkerAction, ExcelRangeLinkData> excelDataPerLinkAction, Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results, CancellationToken cancellationToken)
        {
            // Running count carried across workbooks so progress reads 1..N over all links. With
            // groups of 3 and 2 links, the second group starts at 3 and shows 4 of 5, then 5 of 5.
            int rangeIndex = 0;

            // Dictionary from file name to pptLinkDataPerAction.
            Dictionary<string, List<(IExcelPptLinkerAction linkerAction, ExcelRangeLinkData excelRangeLinkData)>> actionAndDataPerWorkbook = GetActionDataPerWorkbook(excelDataPerLinkAction);
            foreach (var workbookActionAndData in actionAndDataPerWorkbook)
            {
                // Cancellation is checked only between workbooks. A workbook already being
                // exported is finished, and the workbooks after it get no entries from this
                // method.
                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                Workbook asposeWorkbook = OpenWorkbook(workbookActionAndData, results);
                // A null workbook means OpenWorkbook has already recorded Error results for every
                // link in the group, so its export is skipped.
                if (asposeWorkbook != null)
                {
                    rangeIndex = ExportAllImages(asposeWorkbook, workbookActionAndData, results, rangeIndex, excelDataPerLinkAction.Count);
                }
            }

            // Once all workbooks are done, UpdateStatusIfNeeded is called on each result that
            // still has Success status.
            IEnumerable<UpdateRangeLinkerResult> failedResults = results.Values.Where(value => value.Status == UpdateRangeLinkerResultType.Success);
            foreach (UpdateRangeLinkerResult result in failedResults)
            {
                result.UpdateStatusIfNeeded();
            }
        }

        /// <summary>
        /// Groups the links by CopyFullName in the order they are enumerated. Links that share a
        /// copy path end up in one list, so their workbook is loaded once.
        /// </summary>
        private static Dictionary<string, List<(IExcelPptLinkerAction linkerAction, ExcelRangeLinkData excelRangeLinkData)>> GetActionDataPerWorkbook(
            Dictionary<IExcelPptLinkerAction, ExcelRangeLinkData> excelDataPerLinkAction)
        {
            var actionAndDataPerWorkbook = new Dictionary<string, List<(IExcelPptLinkerAction linkerAction, ExcelRangeLinkData excelRangeLinkData)>>();

            // Dictionary from file name to pptLinkDataPerAction.

            foreach (var pptLinkDataAction in excelDataPerLinkAction)
            {
                if (!actionAndDataPerWorkbook.TryGetValue(pptLinkDataAction.Value.CopyFullName,
                    out List<(IExcelPptLinkerAction linkerAction, ExcelRangeLinkData excelRangeLinkData)> pptLinkDataPerAction))
                {
                    pptLinkDataPerAction = new List<(IExcelPptLinkerAction linkerAction, ExcelRangeLinkData excelRangeLinkData)>();
                    actionAndDataPerWorkbook[pptLinkDataAction.Value.CopyFullName] = pptLinkDataPerAction;
                }

                pptLinkDataPerAction.Add((pptLinkDataAction.Key, pptLinkDataAction.Value));
            }

            return actionAndDataPerWorkbook;
        }

        /// <summary>
        /// Loads the workbook from the group's key, the CopyFullName path, as Xlsx with the given
        /// data filter options and the culture from GetWorkbookCulture. Any load exception is
        /// logged, every link in the group becomes an Error result with an empty image path and not
        /// protected, and null is returned.
        /// </summary>
        private Workbook OpenWorkbook(
            KeyValuePair<string, List<(IExcelPptLinkerAction linkerAction, ExcelRangeLinkData excelRangeLinkData)>> actionAndDataPerWorkbook,
            Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results)
        {
            try
            {
                LoadOptions loadOptions = new LoadOptions(LoadFormat.Xlsx)
                {
                    LoadFilter =
                    {
                        LoadDataFilterOptions = (LoadDataFilterOptions)67202111
                    },
                    CultureInfo = GetWorkbookCulture()
                };

                return new Workbook(actionAndDataPerWorkbook.Key, loadOptions);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);

                foreach ((IExcelPptLinkerAction linkAction, ExcelRangeLinkData excelData) in actionAndDataPerWorkbook.Value)
                {
                    results[linkAction] = new UpdateRangeLinkerResult(linkAction, UpdateRangeLinkerResultType.Error, string.Empty,
                        excelData.OpenedWorkbookFullName, excelData.WorksheetName, false, excelData.Address);
                }

                return null;
            }
        }

        /// <summary>
        /// Exports the links of one workbook in order, sharing one exporter among them. The
        /// progress counter is advanced before each link and returned, so the caller can pass it on
        /// to the next workbook.
        /// </summary>
        private static int ExportAllImages(Workbook asposeWorkbook,
            KeyValuePair<string, List<(IExcelPptLinkerAction linkerAction, ExcelRangeLinkData excelRangeLinkData)>> actionAndDataPerWorkbook,
            Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results, int rangeIndex, int totalRangesCount)
        {
            var workbookExporter = new AsposeToEmfImageWorkbookExporter(asposeWorkbook, true);

            foreach ((IExcelPptLinkerAction linkerAction, ExcelRangeLinkData excelData) in actionAndDataPerWorkbook.Value)
            {
                ProgressManager.Update(string.Format(Translations.RANGE_LINK_X_Y, ++rangeIndex, totalRangesCount));

                bool isProtected;
                Worksheet worksheet;
                // A missing or unreadable worksheet marks only the current link as Error. The
                // loop then moves on to the remaining links of this workbook.
                try
                {
                    worksheet = asposeWorkbook.Worksheets[excelData.WorksheetName];
                    isProtected = worksheet.IsProtected;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(ex);

                    results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.Error, string.Empty,
                        excelData.OpenedWorkbookFullName, excelData.WorksheetName, false, excelData.Address);
                    continue;
                }

                // The export uses the name of the worksheet object that was found, while the
                // result reports the WorksheetName stored in the link data.
                ExportImage(worksheet.Name, workbookExporter, excelData, linkerAction, results, isProtected);
            }

            return rangeIndex;
        }

        private static void ExportImage(string worksheetName, IWorkbookExporter workbookExporter, ExcelRangeLinkData rangeData, 
            IExcelPptLinkerAction linkerAction, Dictionary<IExcelPptLinkerAction, UpdateRangeLinkerResult> results, bool isProtected)
        {
            // A new GUID for each export gives every link its own output file name.
            string outputFile = ApplicationPaths.GetAvailableOutputFilePath(Helper.GetNewGuid(), workbookExporter.DefaultFileExtension);
            bool exported = workbookExporter.ExportRange(outputFile, worksheetName, rangeData.Address);

            // Only a successful export sets the action's ImagePath. A failed export leaves
            // ImagePath unchanged and records Error with an empty path.
            if (exported)
            {
                linkerAction.ImagePath = outputFile;
                results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.Success, outputFile,
                    rangeData.OpenedWorkbookFullName, rangeData.WorksheetName, isProtected, rangeData.Address);
            }
            else
            {
                results[linkerAction] = new UpdateRangeLinkerResult(linkerAction, UpdateRangeLinkerResultType.Error, string.Empty,
                    rangeData.OpenedWorkbookFullName, rangeData.WorksheetName, isProtected, rangeData.Address);
            }
        }

        /// <summary>
        /// With system separators, the current thread culture is returned as is. Otherwise a new
        /// culture is built from the current culture's name with only its group and decimal
        /// separators replaced, so the thread's own culture stays unchanged. With '.' and ',' the
        /// value 1234.5 formatted as N1 reads 1.234,5.
        /// </summary>
        private System.Globalization.CultureInfo GetWorkbookCulture()
        {
            if (_numberSeparators.UseSystemSeparators)
            {
                return System.Threading.Thread.CurrentThread.CurrentCulture;
            }
            else
            {
                System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo(System.Threading.Thread.CurrentThread.CurrentCulture.Name);

                culture.NumberFormat.NumberGroupSeparator = _numberSeparators.ThousandsSeparator;
                culture.NumberFormat.NumberDecimalSeparator = _numberSeparators.DecimalSeparator;

                return culture;
            }
        }

        /// <summary>
        /// Separator settings given at construction and read again on every workbook load.
        /// </summary>
        private readonly ExcelNumberSeparators _numberSeparators;
    }
}
