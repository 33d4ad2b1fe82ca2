/*
 * Handles PowerPoint file templates: it keeps only PowerPoint files, opens templates through the
 * injected PowerPoint wrapper to start new presentations or to render a PNG thumbnail of the first
 * slide, and installs a chosen template as the user's default. Setting the default saves a copy of
 * the template into the user templates folder, records the source path in the injected settings
 * and then tags the saved copy's package keywords. The same settings object is handed to the
 * inherited default-template checks, so every path shares one record of the current and last
 * server-sourced default.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SydaRel.Model.Helpers;
using ZaltaVan.Model;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.OpenXml.Packages;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using PuCommon.Model.Logging;

namespace SydaRel.Model.FileTemplates
{
    public partial class PptFileTemplatesManager : PuFileTemplatesManager
    {
        /// <summary>
        /// Fallback folder, used only when the Office registry lookup in GetDefaultTemplateLocation
        /// yields no user templates folder.
        /// </summary>
        private static readonly string DefaultTemplateLocation =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Templates");

        private readonly IApplicationPpt _applicationPpt;
        private readonly IFileTemplatesSettings _fileTemplatesSettings;

        public PptFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories,
            IApplicationPpt applicationPpt,
            INotificationManager notificationManager,
            IFileTemplateFactory fileTemplateFactory,
            IOfficeSynchronization officeSynchronization,
            IFileTemplatesSettings fileTemplatesSettings) : base(fileTemplatesDirectories, notificationManager, fileTemplateFactory, officeSynchronization)
        {
            // Both dependencies are checked here, so the methods below use them without null
            // checks.
            PuContract.RequiresNotNull(PuContract.CheckParam(applicationPpt, nameof(applicationPpt)));
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesSettings, nameof(fileTemplatesSettings)));

            _applicationPpt = applicationPpt;
            _fileTemplatesSettings = fileTemplatesSettings;
        }

        protected override void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate)
        {
            // A template whose file no longer exists is ignored: no usage is recorded and nothing
            // is opened.
            if (!File.Exists(fileTemplate.FileTemplatePath)) return;

            // Usage is counted before opening, so it is recorded even if the open call then fails.
            UpdateFeatureUsageForNewDocument(fileTemplate, new FileTemplateFeatureUsageSelectionChoice("PPT.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW", "PPT.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW"));

            _applicationPpt.OpenPresentation(fileTemplate.FileTemplatePath, true, true, true);
        }

        protected override bool CreateThumbnail(string fileTemplatePath, string thumbnailPath)
        {
            using (IPresentationPpt presentation = _applicationPpt.OpenPresentation(fileTemplatePath, true, false, false))
            {
                // A null presentation means the file could not be opened; false is returned so the
                // caller does not treat a thumbnail as created.
                if (presentation == null) return false;

                try
                {
                    // PowerPoint slide collections are 1-based, so index 1 is the first slide.
                    PresentationExportHelper.ExportSlideToPNG(presentation.Slides[1], thumbnailPath, SCALE_WIDTH, SCALE_HEIGHT);
                }
                catch (COMException e)
                {
                    // we don't want to crash trying to create a thumbnail for a non ppt file
                    LogHelper.Error(e);
                }
                finally
                {
                    // Close runs in finally, so the presentation is shut whether or not the export
                    // threw, before the using block disposes the wrapper.
                    presentation.Close();
                }
            }

            return true;
        }

        protected override IEnumerable<FileInfo> Filter(IEnumerable<FileInfo> files)
        {
            // Uses the same path-based check as IsSupportedFile, applied to each file's full path.
            return files.Where(file => IsSupportedFile(file.FullName));
        }

        public override void ChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            // These are declared outside the try so the finally block and the keyword step after
            // it can read them; updatedDefaultTemplate becomes true only once every step in the
            // try has succeeded.
            IPresentationPpt presentation = null;
            var defaultTemplateLocation = string.Empty;
            var updatedDefaultTemplate = false;

            try
            {
                if (!IsSupportedFile(fileTemplatePath)) return;

                presentation = _applicationPpt.OpenPresentation(fileTemplatePath, true, false, false);
                PpSaveAsFileType saveAsFormat = PptFileHelper.GetSaveAsFormat(fileTemplatePath);

                // Save format and target extension both come from one PpSaveAsFileType, so the
                // saved copy's extension matches the format it is written in.
                defaultTemplateLocation = GetDefaultTemplateLocation(saveAsFormat);
                presentation.SaveAs(defaultTemplateLocation, saveAsFormat, MsoTriState.msoTriStateMixed);
                _fileTemplatesSettings.DefaultFileTemplatePath = fileTemplatePath;

                // Server fields change only for server-originated defaults; a local choice leaves
                // the last server record as it was.
                if (fromServer)
                {
                    _fileTemplatesSettings.LastDefaultFileTemplatePathFromServer = fileTemplatePath;
                    _fileTemplatesSettings.LastDefaultFileTemplateDateFromServer = DateTimeHelper.ToLongDate(modificationDate);
                }

                updatedDefaultTemplate = true;

                FeatureUsageHelper.Update("PPT.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT", 1);
            }
            catch (Exception ex)
            {
                // Any failure, from opening through saving, becomes an error notification rather
                // than an exception, and updatedDefaultTemplate stays false so no tag is written.
                PuCommon.Model.Notifications.NotificationManager.AddErrorNotification(ex, true);
            }
            finally
            {
                presentation?.Close();
            }

            // Tagging runs after the finally block has closed the presentation and edits the saved
            // copy at defaultTemplateLocation, not the source template.
            if (updatedDefaultTemplate)
            {
                PackagePropertiesReaderWriter.AddKeywordPropertyValue(defaultTemplateLocation,
                    "SYDAREL_IS_DEFAULT_THEME_TAG");
            }
        }

        protected override string GetDefaultFileTemplatePath()
        {
            return _fileTemplatesSettings.DefaultFileTemplatePath;
        }

        public override bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            PpSaveAsFileType saveAsFormat = PptFileHelper.GetSaveAsFormat(fileTemplatePath);
            // Computes the same destination ChangeDefaultFileTemplate would write to, so the
            // inherited check works against that actual file.
            string localTemplatesPath = GetDefaultTemplateLocation(saveAsFormat);

            return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer,
                _fileTemplatesSettings, localTemplatesPath);
        }

        private string GetDefaultTemplateLocation(PpSaveAsFileType saveAsFormat)
        {
            string userTemplatesFolderLocation;

            // The lookup is keyed by the running Office version; when it fails the AppData
            // fallback is used.
            if (!ZaltaVan.Model.PuRegistry.OfficeRegistry.TryGetUserTemplatesFolderLocation(
                    out userTemplatesFolderLocation,
                    OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion))
            {
                userTemplatesFolderLocation = DefaultTemplateLocation;
            }

            // The file name is the fixed default name plus the extension for the format, so each
            // save format maps to one target file.
            return Path.Combine(userTemplatesFolderLocation,
                DEFAULT_TEMPLATE_FILE_NAME_WITHOUT_EXTENSION + PptFileHelper.GetFileExtension(saveAsFormat));
        }

        protected override int GetThumbnailHeight()
        {
            return SCALE_HEIGHT;
        }

        public override bool IsSupportedFile(string fileTemplatePath)
        {
            // Support is decided from the path alone; the file is not opened.
            return OfficeOpenXmlFilesHelper.IsPowerPointFile(fileTemplatePath);
        }

        public override void CheckDefaultFileTemplate()
        {
            // Delegates to the inherited check, supplying this manager's settings.
            CheckDefaultFileTemplate(_fileTemplatesSettings);
        }

        public override void SetLastDefaultFileTemplateFromServer(string localPath, string modificationDate)
        {
            // Delegates to the inherited implementation, which receives the same settings object
            // used elsewhere in this class.
            SetLastDefaultFileTemplateFromServer(localPath, modificationDate, _fileTemplatesSettings);
        }
    }
}
