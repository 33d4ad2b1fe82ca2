/*
 * Supplies the Excel side of inserting shared library templates: it builds a PNG preview from a
 * template workbook when none exists, and opens a chosen template file through an inserter
 * service. Preview creation reuses the active Excel instance or creates one, exports the first
 * worksheet's used range, then closes the workbook and quits Excel only if it started it.
 * Insertion runs under a screen freeze, calls the subclass's progress hook first, and closes
 * ProgressManager on every exit path.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Images;
using ZaltaVan.Model.Office;
using ZaltaVan.ViewModels.Library.Templates;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces.Services;
using PuCommon.Model;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using ZaltaVan.Model.Resources;
using System;
using System.IO;
using PuCommon.Model.Logging;

namespace ZalbeVik.ViewModels.Library.Templates
{
    public abstract class InsertExcelTemplatesImpl : InsertSharedTemplatesImpl
    {
        /// <summary>
        /// Target height handed to the PNG export, so previews share one height.
        /// </summary>
        private const int SCALE_HEIGHT = 480;

        /// <summary>
        /// Called before the template path is even checked; ProgressManager.Close runs afterwards
        /// whether the file exists, is missing or opening throws.
        /// </summary>
        protected abstract void StartProgressManager(PuLibraryItemResource puImageTemplate);

        protected override string DefaultImage => "excel_512x512.png";

        /// <summary>
        /// Does nothing when a preview already exists or the template file is absent; any failure
        /// while opening or exporting is logged as a warning and swallowed.
        /// </summary>
        protected override void CreatePreviewIfNeeded(ISharedLibraryWithPreview libraryWithPreview)
        {
            if (!libraryWithPreview.PreviewFileExist)
            {
                if (libraryWithPreview.FileExist)
                {
                    try
                    {
                        bool wasCreated = false;
                        IApplicationExcel excelApplication = null;
                        try
                        {
                            excelApplication = OfficeApplicationHandlerFactory.GetActiveExcelApplication();
                            // If Excel was not active, it was created, so needs to be quitted after the export
                            if (excelApplication == null)
                            {
                                excelApplication = OfficeApplicationHandlerFactory.CreateApplicationExcel(false, true, false);
                                // Records ownership so the outer finally quits only an Excel
                                // instance this method started, leaving a running user session
                                // untouched.
                                wasCreated = true;
                            }

                            IWorkbookExcel workbook = null;
                            try
                            {
                                workbook = excelApplication.OpenWorkbook(libraryWithPreview.LocalPath, false);
                                if (workbook.Sheets.Count < 1)
                                {
                                    LogHelper.Warning("Shared Excel library does not contain any worksheet, template preview cannot be created.");
                                    // This early return still passes through both finally blocks,
                                    // so the workbook is closed and a created Excel instance is
                                    // quit.
                                    return;
                                }

                                // Sheets is indexed from 1, so this takes the first worksheet;
                                // only its used range goes into the image.
                                Worksheet sheet = (Worksheet)workbook.Sheets[1];
                                WorkbookExportHelper.ExportToPNG(workbook, sheet, sheet.UsedRange, libraryWithPreview.PreviewLocalPath, SCALE_HEIGHT);
                            }
                            finally
                            {
                                if (workbook != null)
                                {
                                    // Runs even when the export throws, so the template workbook
                                    // is not left open.
                                    workbook.Close(false);
                                }
                            }
                        }
                        finally
                        {
                            if (wasCreated)
                            {
                                excelApplication.Quit();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogHelper.Warning($"Could not generate preview from excel template '{libraryWithPreview.Name}'. {e.Message}");
                    }
                }
            }
        }

        public bool TryInsertTemplateImpl(PuLibraryItemResource puImageTemplate, IExcelInserterService inserterService, bool isPowerUserLibrary)
        {
            // The freeze is disposed only after the inner finally has closed the progress display.
            using (ScreenFreezer.FreezeScreen(ConstantsExcel.Instance.Application))
            {
                try
                {
                    // Start Progress Manager
                    this.StartProgressManager(puImageTemplate);

                    // Get file position
                    string fileName = puImageTemplate.FileNameWithoutExtension + puImageTemplate.ContentExtension;
                    // The path is rebuilt from folder, base name and content extension, e.g.
                    // folder plus "Budget" and ".xlsx" gives the folder's Budget.xlsx.
                    string filePath = Path.Combine(puImageTemplate.FolderPath, fileName);

                    if (File.Exists(filePath))
                    {
                        inserterService.OpenTemplate(filePath, isPowerUserLibrary);
                        // The usage counter increases only after OpenTemplate returns without
                        // throwing.
                        FeatureUsageHelper.Update("EXCEL.LIBRARY.TEMPLATES.INSERT", 1);

                        return true;
                    }
                    else
                    {
                        // A missing file yields false rather than an exception.
                        return false;
                    }
                }
                finally
                {
                    // Close Progress Manager
                    ProgressManager.Close();
                }
            }
        }
    }
}
