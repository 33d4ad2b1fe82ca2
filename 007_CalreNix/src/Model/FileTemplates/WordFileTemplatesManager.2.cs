/*
 * Manages Word file templates: it keeps only Word files from template folders, renders PNG
 * thumbnails, opens new documents from templates and sets a default template. Setting a default
 * saves a macro-enabled copy of the chosen template to a temp file and records the choice in
 * Word's user settings. At add-in shutdown that copy is handed to a helper, along with the user
 * templates folder's normal template path or an AppData fallback. The temp path field links
 * ChangeDefaultFileTemplate to OnAddinShutdown, so shutdown does nothing unless a default was set
 * and its copy still exists.
 */
using ZaltaVan.Model.Contracts;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.PuRegistry;
using CalreNix.Model.Helpers;
using PuCommon.Model.Contracts;
using PuCommon.Model.Enums;
using PuCommon.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Interfaces;
using PuCommon.Model.Notifications;
using PuCommon.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using Word = Microsoft.Office.Interop.Word;

namespace CalreNix.Model.FileTemplates
{
    public partial class WordFileTemplatesManager : PuFileTemplatesManager
    {
        public WordFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories, IApplicationWord applicationWord, INotificationManager notificationManager, IFileTemplateFactory fileTemplateFactory) : base(fileTemplatesDirectories, notificationManager, fileTemplateFactory)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(applicationWord, nameof(fileTemplatesDirectories)));

            // Kept for every later open of a template or document.
            _applicationWord = applicationWord;
        }

        protected override void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate)
        {
            // A missing template file is skipped quietly, so no feature usage is recorded for it.
            if (!File.Exists(fileTemplate.FileTemplatePath))
                return;

            UpdateFeatureUsageForNewDocument(fileTemplate, "WORD.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW", "WORD.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW");

            _applicationWord.OpenDocument(fileTemplate.FileTemplatePath, true, true);
        }

        protected override bool CreateThumbnail(string fileTemplatePath, string thumbnailPath)
        {
            // The document is opened only to render it and is closed unsaved in the finally block,
            // even when the export throws. In that case the exception propagates, so true means
            // only that the export finished.
            IDocumentWord document = _applicationWord.OpenDocument(fileTemplatePath, false, false);
            try
            {
                // 321 matches the value GetThumbnailHeight returns.
                DocumentExportHelper.ExportToPNG(document, thumbnailPath, 321);
            }
            finally
            {
                document.Close(Word.WdSaveOptions.wdDoNotSaveChanges);
            }

            return true;
        }

        protected override IEnumerable<FileInfo> Filter(IEnumerable<FileInfo> files)
        {
            // Lazy filter: files are checked only as the caller enumerates.
            foreach (FileInfo file in files)
            {
                if (IsSupportedFile(file.FullName))
                    yield return file;
            }
        }

        public override void ChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            IDocumentWord document = null;

            try
            {
                // Returning here still runs the finally block, where the null document is skipped
                // by the null-conditional close.
                if (!IsSupportedFile(fileTemplatePath))
                    return;

                // Only one pending copy is kept: the copy from an earlier call in this session is
                // deleted before a new one is made.
                if (_tempDefaultTemplatePath != null && File.Exists(_tempDefaultTemplatePath))
                    File.Delete(_tempDefaultTemplatePath);

                _tempDefaultTemplatePath = TempFileHelper.GetTempFile(".dotm", 5);
                // Clears any file already at the new temp path before SaveAs writes there.
                if (File.Exists(_tempDefaultTemplatePath))
                    File.Delete(_tempDefaultTemplatePath);

                document = _applicationWord.OpenDocument(fileTemplatePath, true, false);
                document.SaveAs(_tempDefaultTemplatePath, Word.WdSaveFormat.wdFormatXMLTemplateMacroEnabled);

                // The setting is updated only after the SaveAs succeeds, because any exception
                // jumps straight to the catch.
                ConstantsWord.Instance.UserSettingsManager.DefaultFileTemplatePath = fileTemplatePath;

                if (fromServer)
                {
                    ConstantsWord.Instance.UserSettingsManager.LastDefaultFileTemplatePathFromServer = fileTemplatePath;
                    // Only server-driven changes record the server path and date, which the base
                    // CanChangeDefaultFileTemplate receives through this settings manager.
                    ConstantsWord.Instance.UserSettingsManager.LastDefaultFileTemplateDateFromServer = modificationDate.ToLongDate();
                }


                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_DEFAULT_THEME_FILE_WILL_BE_APPLIED_AFTER_WORD_IS_CLOSED, Translations.NOTIFICATION_TITLE_THE_DEFAULT_THEME_FILE_WILL_BE_APPLIED_AFTER_WORD_IS_CLOSED, NotificationType.Info));

                FeatureUsageManager.Update("WORD.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT");
            }
            catch (Exception ex)
            {
                // Failures become error notifications instead of propagating to the caller.
                NotificationManager.AddErrorNotification(ex);
            }
            finally
            {
                document?.Close(Word.WdSaveOptions.wdDoNotSaveChanges);
            }
        }

        protected override string GetDefaultFileTemplatePath()
        {
            return ConstantsWord.Instance.UserSettingsManager.DefaultFileTemplatePath;
        }

        public override void OnAddinShutdown()
        {
            // With no pending copy from ChangeDefaultFileTemplate, there is nothing to pass on.
            if (_tempDefaultTemplatePath == null || !File.Exists(_tempDefaultTemplatePath))
                return;

            string normalTemplateFilePath;
            // The user templates folder is looked up for the running Office version. If that
            // lookup fails, the fixed AppData location set in the static constructor is used.
            if (OfficeRegistry.TryGetUserTemplatesFolderLocation(out normalTemplateFilePath, OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion))
                normalTemplateFilePath = Path.Combine(normalTemplateFilePath, NORMAL_DOTM);
            else
                normalTemplateFilePath = DefaultTemplateLocation;

            CopyDefaultFileTemplateToStartupFolderAfterWordIsClosed copyFileToStartupFolderAfterWordIsClosed = new CopyDefaultFileTemplateToStartupFolderAfterWordIsClosed(_tempDefaultTemplatePath, normalTemplateFilePath);
            copyFileToStartupFolderAfterWordIsClosed.Clean();
        }

        public override bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer, ConstantsWord.Instance.UserSettingsManager);
        }

        protected override int GetThumbnailHeight()
        {
            return 321;
        }

        protected override bool IsSupportedFile(string fileTemplatePath)
        {
            return OfficeOpenXmlFilesHelper.IsWordFile(fileTemplatePath);
        }

        static WordFileTemplatesManager()
        {
            // Builds the fallback path from the roaming AppData folder plus Microsoft\Templates
            // and the normal template file name.
            DefaultTemplateLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Templates", NORMAL_DOTM);
        }
    }
}
