/*
 * Handles Excel file templates: it opens a new workbook from a template, renders a PNG thumbnail
 * of a template's first sheet, keeps only Excel files when listing templates, and installs a
 * template as Excel's start workbook. Thumbnail creation and default-template installation each
 * create their own Excel instance and open the template there. A finally block always closes that
 * workbook with false and quits the instance. The injected host application is used only to open
 * new documents and to read the UI language. Default-template settings live in
 * ConstantsExcel.Instance.UserSettingsManager, which the getter and the permission check also
 * read.
 */
namespace ZalbeVik.Model.FileTemplates
{
    using global::ZaltaVan.Model.Excel;
    using global::ZaltaVan.Model.Federated;
    using global::ZaltaVan.Model.FileTemplates;
    using global::ZaltaVan.Model.Interfaces;
    using global::ZaltaVan.Model.Office;
    using global::PuCommon.Model.Contracts;
    using global::PuCommon.Model.FeatureUsages;
    using global::PuCommon.Model.Helpers;
    using global::PuCommon.Model.Interfaces;
    using global::PuCommon.Model.Notifications;
    using Microsoft.Office.Core;
    using Microsoft.Office.Interop.Excel;
    using ZalbeVik.Model.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using IO = System.IO;

    public class ExcelFileTemplatesManager : PuFileTemplatesManager
    {
        /// <summary>
        /// Host Excel application; the thumbnail and start-workbook work uses separate temporary
        /// instances instead.
        /// </summary>
        private readonly IApplicationExcel applicationExcel;

        public ExcelFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories, IApplicationExcel applicationExcel, INotificationManager notificationManager, IFileTemplateFactory fileTemplateFactory)
            : base(fileTemplatesDirectories, notificationManager, fileTemplateFactory)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(applicationExcel, nameof(applicationExcel)));

            this.applicationExcel = applicationExcel;
        }

        protected override void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate)
        {
            // A missing template file is ignored: no feature usage is recorded and nothing is
            // opened.
            if (!IO.File.Exists(fileTemplate.FileTemplatePath))
            {
                return;
            }

            // Usage is counted before the workbook is opened, so it is recorded even if the open
            // call then throws.
            UpdateFeatureUsageForNewDocument(fileTemplate, "EXCEL.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW", "EXCEL.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW");

            this.applicationExcel.OpenWorkbook(fileTemplate.FileTemplatePath, true);
        }

        protected override bool CreateThumbnail(string themePath, string thumbnailPath)
        {
            // A dedicated Excel instance keeps thumbnail rendering apart from the host
            // application; the finally block quits it even when opening fails.
            IApplicationExcel tempApp = OfficeApplicationHandlerFactory.CreateApplicationExcel(false, false, false);

            IWorkbookExcel workbookToSave = null;
            try
            {
                workbookToSave = tempApp.OpenWorkbook(themePath, true);
                // A workbook with no sheets produces no PNG and reports false.
                if (workbookToSave.Sheets.Count < 1)
                {
                    return false;
                }

                // Excel sheet collections are 1-based, so index 1 is the first sheet.
                Worksheet sheet = workbookToSave.Sheets[1];
                ExportToPng(sheet, thumbnailPath);

                return true;
            }
            finally
            {
                // Null-conditional because OpenWorkbook may throw before the variable is assigned.
                workbookToSave?.Close(false);
                tempApp.Quit();
            }
        }

        private void ExportToPng(Worksheet worksheet, string thumbnailPath)
        {
            // The export has to run on an STA thread
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                // Make the call in new thread
                ExceptionDispatchInfo threadError = null;
                // The lambda calls this method again; on the new STA thread the apartment check
                // passes and control reaches the export helper. Any exception is captured there
                // and rethrown on the calling thread after Join, keeping its original stack trace.
                Thread thread = new Thread(() =>
                {
                    try
                    {
                        this.ExportToPng(worksheet, thumbnailPath);
                    }
                    catch (Exception ex)
                    {
                        threadError = ExceptionDispatchInfo.Capture(ex);
                    }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join(); //Wait until thread finish
                threadError?.Throw();
                return;
            }

            // 135 is the same height that GetThumbnailHeight reports.
            WorkbookExportHelper.ExportToPNG(worksheet, thumbnailPath, 135);
        }

        /// <summary>
        /// Lazy iterator: files are checked only as the caller enumerates.
        /// </summary>
        protected override IEnumerable<IO.FileInfo> Filter(IEnumerable<IO.FileInfo> files)
        {
            foreach (IO.FileInfo file in files)
            {
                if (this.IsSupportedFile(file.FullName))
                {
                    yield return file;
                }
            }
        }

        public override void ChangeDefaultFileTemplate(string themePath, DateTime modificationDate, bool fromServer)
        {
            // Unsupported paths return silently, without an error notification.
            if (!this.IsSupportedFile(themePath))
            {
                return;
            }

            /*
             * EXCEL USES MULTIPLE FILE NAMES TO STORE START WORKBOOKS!
             */

            IApplicationExcel tempApp = OfficeApplicationHandlerFactory.CreateApplicationExcel(false, false, false);

            IWorkbookExcel tempWorkbook = null;
            try
            {
                string startupPath = tempApp.StartupPath;
                // The start workbook name depends on the host Excel's UI language, so the target
                // file name changes with that language.
                string startWorkbookName = ExcelFileHelper.GetExcelStartWorkbookNameForLanguage((MsoLanguageID)this.applicationExcel.LanguageSettings[MsoAppLanguageID.msoLanguageIDUI]);

                tempWorkbook = tempApp.OpenWorkbook(themePath, true);
                XlFileFormat format = GetSaveAsFormat(tempWorkbook);

                // The name plus the extension for the chosen format, e.g. a template or
                // macro-enabled template extension, joined under Excel's startup folder.
                string startWorkbookPath = IO.Path.Combine(startupPath, startWorkbookName + ExcelFileHelper.GetFileExtension(format));

                // Any existing start workbook with the same name and extension is removed before
                // SaveAs writes the new one.
                if (IO.File.Exists(startWorkbookPath))
                {
                    IO.File.Delete(startWorkbookPath);
                }
                tempWorkbook.SaveAs(startWorkbookPath, format);

                // Settings change only after SaveAs succeeds; on an exception none of them are
                // updated.
                ConstantsExcel.Instance.UserSettingsManager.DefaultFileTemplatePath = themePath;
                if (fromServer)
                {
                    ConstantsExcel.Instance.UserSettingsManager.LastDefaultFileTemplatePathFromServer = themePath;
                    ConstantsExcel.Instance.UserSettingsManager.LastDefaultFileTemplateDateFromServer = modificationDate.ToLongDate();
                }

                FeatureUsageManager.Update("EXCEL.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT", 1);
            }
            catch (Exception ex)
            {
                // Failures are reported as notifications rather than rethrown, so callers get no
                // signal of failure.
                NotificationManager.AddErrorNotification(ex);
            }
            finally
            {
                tempWorkbook?.Close(false);
                tempApp.Quit();
            }
        }

        private static XlFileFormat GetSaveAsFormat(IWorkbookExcel workbook)
        {
            // A macro-enabled workbook or template maps to a macro-enabled template; every other
            // format maps to the plain Open XML template.
            return
                workbook.FileFormat == XlFileFormat.xlOpenXMLWorkbookMacroEnabled ||
                workbook.FileFormat == XlFileFormat.xlOpenXMLTemplateMacroEnabled
                ? XlFileFormat.xlOpenXMLTemplateMacroEnabled
                : XlFileFormat.xlOpenXMLTemplate;
        }

        protected override string GetDefaultFileTemplatePath()
        {
            return ConstantsExcel.Instance.UserSettingsManager.DefaultFileTemplatePath;
        }

        public override bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            // Delegates to the base overload, supplying Excel's user settings for the comparison.
            return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer, ConstantsExcel.Instance.UserSettingsManager);
        }

        protected override int GetThumbnailHeight()
        {
            // Must stay equal to the height passed to ExportToPNG.
            return 135;
        }

        protected override bool IsSupportedFile(string fileTemplatePath)
        {
            // Shared by Filter and ChangeDefaultFileTemplate to decide what counts as an Excel
            // template.
            return OfficeOpenXmlFilesHelper.IsExcelFile(fileTemplatePath);
        }
    }
}
