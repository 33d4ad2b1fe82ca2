/*
 * Handles Excel file templates: it filters supported files, creates new workbooks from a template,
 * renders PNG thumbnails and installs a template as Excel's default startup workbook. Thumbnails,
 * default installation and its precheck each create their own Excel instance through
 * OfficeApplicationHandlerFactory, open the template there, and in finally close it unsaved and
 * quit that instance. The injected _applicationExcel supplies the UI language and version, and
 * opens new workbooks for the user. The default template's path and its server origin are kept in
 * _fileTemplatesSettings, which is passed to base-class overloads for checking and recording.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;

using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;


using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.Excel;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.OpenXml.Packages;
using ZaltaVan.Model.PuRegistry;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;

using PuCommon.Model.Contracts;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;

using ZalbeVik.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model.FileTemplates
{
    public class ExcelFileTemplatesManager : PuFileTemplatesManager
    {
        /// <summary>
        /// Used for both the exported PNG and GetThumbnailHeight, so both report the same height.
        /// </summary>
        private const int THUMBNAIL_HEIGHT = 135;

        /// <summary>
        /// Excel instance the user works in, as opposed to the throwaway instances the other
        /// methods create.
        /// </summary>
        private readonly IApplicationExcel _applicationExcel;
        private readonly IFileTemplatesSettings _fileTemplatesSettings;

        public ExcelFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories,
            IApplicationExcel applicationExcel,
            INotificationManager notificationManager,
            IFileTemplateFactory fileTemplateFactory,
            IOfficeSynchronization officeSynchronization,
            IFileTemplatesSettings fileTemplatesSettings)
            : base(fileTemplatesDirectories, notificationManager, fileTemplateFactory, officeSynchronization)
        {
            // Only applicationExcel is checked here; fileTemplatesSettings is stored as given.
            PuContract.RequiresNotNull(PuContract.CheckParam(applicationExcel, "fileTemplatesDirectories"));
            _applicationExcel = applicationExcel;
            _fileTemplatesSettings = fileTemplatesSettings;
        }

        protected override void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate)
        {
            // A template file missing from disk is ignored silently, and no feature usage is
            // recorded.
            if (!File.Exists(fileTemplate.FileTemplatePath))
                return;

            // Usage is recorded before the workbook is created, so it counts even if the Excel
            // call below throws.
            UpdateFeatureUsageForNewDocument(fileTemplate, new FileTemplateFeatureUsageSelectionChoice(
                "EXCEL.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW", "EXCEL.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW"));

            _applicationExcel.AddNewWorkbookFromTemplate(fileTemplate.FileTemplatePath);
        }

        protected override bool CreateThumbnail(string themePath, string thumbnailPath)
        {
            // A separate instance is used, so opening the template does not touch the workbooks in
            // _applicationExcel.
            IApplicationExcel applicationExcel = OfficeApplicationHandlerFactory.CreateApplicationExcel(false, false, false);
            IWorkbookExcel workbookExcel = null;
            try
            {
                workbookExcel = applicationExcel.OpenWorkbook(themePath, true);
                // A workbook with no sheets yields false; the finally block still closes it and
                // quits Excel.
                if (workbookExcel.Sheets.Count < 1)
                    return false;
                
                var worksheet = workbookExcel.GetWorksheet(1);
                // Only the first worksheet's used range is rendered.
                ExportToPng(workbookExcel, worksheet, worksheet.UsedRange, thumbnailPath);

                return true;
            }
            finally
            {
                // workbookExcel stays null when OpenWorkbook throws, so only Quit runs then.
                if (workbookExcel != null)
                    workbookExcel.Close(false);
                applicationExcel.Quit();
            }
        }

        private void ExportToPng(IWorkbookExcel workbookExcel, Worksheet worksheet, Range usedRange, string thumbnailPath)
        {
            //thread must be STA thumbnail creation (Excel UsedRange visualization by the copyandpaste) might throw ClipboardException if not.
            if (Thread.CurrentThread.GetApartmentState() != ApartmentState.STA)
            {
                // Re-enters this method on a new STA thread and blocks with Join until it
                // finishes. The second call sees STA and goes straight to the export, so it
                // recurses only once. An exception of the export is thrown again here, to the
                // caller, instead of ending the process on the worker thread.
                ExceptionDispatchInfo threadError = null;
                var thread = new Thread(() =>
                {
                    try { ExportToPng(workbookExcel, worksheet, usedRange, thumbnailPath); }
                    catch (Exception ex) { threadError = ExceptionDispatchInfo.Capture(ex); }
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.Start();
                thread.Join();
                threadError?.Throw();
                return;
            }

            // Reached directly on an STA thread, or through the worker thread started above.
            WorkbookExportHelper.ExportToPNG(workbookExcel, worksheet, usedRange, thumbnailPath, THUMBNAIL_HEIGHT);
        }

        /// <summary>
        /// Deferred with yield, so files are checked only as the caller enumerates them.
        /// </summary>
        protected override IEnumerable<FileInfo> Filter(IEnumerable<FileInfo> files)
        {
            foreach (FileInfo file in files)
                if (IsSupportedFile(file.FullName))
                    yield return file;
        }

        private void DisableOfficeStart()
        {
            try
            {
                // The Office version comes from the user's Excel, not from a new instance.
                OfficeRegistry.DisableBootToOfficeStart(OfficeApplication.Excel, OfficeVersionManager.Instance.GetStrictOfficeVersionType(_applicationExcel.Version));
            }
            catch (Exception e)
            {
                // Failure is logged and swallowed, so changing the default template continues
                // without it.
                LogHelper.Error(e, true);
            }
        }

        /// <summary>
        /// Saves the template into Excel's startup folder under the language-specific default book
        /// name, updates settings, then tags the saved file.
        /// </summary>
        public override void ChangeDefaultFileTemplate(string themePath, DateTime modificationDate, bool fromServer)
        {
            if (!IsSupportedFile(themePath))
                return;

            DisableOfficeStart();

            // The whole sequence, including the keyword write after Quit, runs inside this scope.
            using (new OfficeWithNoAddInManager(OfficeApplication.Excel))
            {
                IApplicationExcel applicationExcel = OfficeApplicationHandlerFactory.CreateApplicationExcel(false, false, false);
                IWorkbookExcel workbookExcel = null;
                string defaultWorkbookPath = string.Empty;
                bool isOk = false;
                try
                {
                    // StartupPath is read from the new instance; the book name uses the user's
                    // Excel's UI language.
                    string excelLibrary = applicationExcel.StartupPath;
                    string defaultBookName = ExcelFileHelper.GetExcelStartWorkbookNameForLanguage((MsoLanguageID)_applicationExcel.LanguageSettings.LanguageID[MsoAppLanguageID.msoAppLanguageIDUI]);

                    workbookExcel = applicationExcel.OpenWorkbook(themePath, true);
                    var saveFormat = GetSaveAsFormat(workbookExcel);
                    // For example, a macro-enabled workbook maps to xlOpenXMLTemplateMacroEnabled,
                    // and its extension is appended to the localized book name.
                    defaultWorkbookPath = Path.Combine(excelLibrary, defaultBookName + ExcelFileHelper.GetFileExtension(saveFormat));
                    // Any existing file at the target is removed first, so SaveAs writes the new
                    // template in its place.
                    if (File.Exists(defaultWorkbookPath))
                        File.Delete(defaultWorkbookPath);
                    workbookExcel.SaveAs(defaultWorkbookPath, saveFormat);

                    // Settings change only after SaveAs succeeded; the server path and date are
                    // stored only when fromServer is true.
                    _fileTemplatesSettings.DefaultFileTemplatePath = themePath;
                    if (fromServer)
                    {
                        _fileTemplatesSettings.LastDefaultFileTemplatePathFromServer = themePath;
                        _fileTemplatesSettings.LastDefaultFileTemplateDateFromServer = modificationDate;
                    }
                    isOk = true;

                    FeatureUsageHelper.Update("EXCEL.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT");
                }
                catch (Exception e)
                {
                    // Errors become a notification rather than an exception; isOk stays false, so
                    // no tag is written.
                    NotificationManager.AddErrorNotification(e);
                }
                finally
                {
                    if (workbookExcel != null)
                        workbookExcel.Close(false);

                    applicationExcel.Quit();
                }
                // The keyword is added after the workbook is closed and Excel has quit, and only
                // when the save succeeded.
                if (isOk)
                    PackagePropertiesReaderWriter.AddKeywordPropertyValue(defaultWorkbookPath, "ZALBEVIK_IS_DEFAULT_THEME_TAG");
            }
        }

        private static XlFileFormat GetSaveAsFormat(IWorkbookExcel workbook)
        {
            // Macro-enabled workbooks and templates map to a macro-enabled template; every other
            // format maps to xlOpenXMLTemplate, which cannot hold macros.
            switch (workbook.FileFormat)
            {
                case XlFileFormat.xlOpenXMLWorkbookMacroEnabled:
                case XlFileFormat.xlOpenXMLTemplateMacroEnabled:
                    return XlFileFormat.xlOpenXMLTemplateMacroEnabled;
                default:
                    return XlFileFormat.xlOpenXMLTemplate;
            }
        }

        protected override string GetDefaultFileTemplatePath()
        {
            return _fileTemplatesSettings.DefaultFileTemplatePath;
        }

        /// <summary>
        /// Builds the same target path as ChangeDefaultFileTemplate without saving anything. If
        /// opening fails, the error is notified and the empty path is still passed to the base
        /// check.
        /// </summary>
        public override bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            IApplicationExcel applicationExcel = OfficeApplicationHandlerFactory.CreateApplicationExcel(false, false, false);
            IWorkbookExcel workbookExcel = null;
            string defaultWorkbookPath = string.Empty;
            try
            {
                string excelLibrary = applicationExcel.StartupPath;
                string defaultBookName = ExcelFileHelper.GetExcelStartWorkbookNameForLanguage((MsoLanguageID)_applicationExcel.LanguageSettings.LanguageID[MsoAppLanguageID.msoAppLanguageIDUI]);

                workbookExcel = applicationExcel.OpenWorkbook(fileTemplatePath, true);

                var fileFormat = GetSaveAsFormat(workbookExcel);
                defaultWorkbookPath = Path.Combine(excelLibrary, defaultBookName + ExcelFileHelper.GetFileExtension(fileFormat));
            }
            catch (Exception e)
            {
                NotificationManager.AddErrorNotification(e);
            }
            finally
            {
                if (workbookExcel != null)
                    workbookExcel.Close(false);
                applicationExcel.Quit();
            }
            // The decision itself is made by the base overload from the settings and the computed
            // path.
            return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer, _fileTemplatesSettings, defaultWorkbookPath);
        }

        protected override int GetThumbnailHeight()
        {
            return THUMBNAIL_HEIGHT;
        }

        public override bool IsSupportedFile(string fileTemplatePath)
        {
            // Support is decided only by OfficeOpenXmlFilesHelper.IsExcelFile on the path.
            return OfficeOpenXmlFilesHelper.IsExcelFile(fileTemplatePath);
        }

        public override void CheckDefaultFileTemplate()
        {
            // Delegates to the base overload with this manager's settings store.
            base.CheckDefaultFileTemplate(_fileTemplatesSettings);
        }

        public override void SetLastDefaultFileTemplateFromServer(string localPath, string modificationDate)
        {
            // The modification date stays a string here; conversion, if any, happens in the base
            // overload.
            base.SetLastDefaultFileTemplateFromServer(localPath, modificationDate, _fileTemplatesSettings);
        }

    }
}
