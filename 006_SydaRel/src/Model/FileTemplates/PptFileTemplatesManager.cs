/*
 * Manages PowerPoint file templates on top of the shared template manager: listed files are
 * filtered to supported PowerPoint packages, thumbnails are rendered from slide 1 with
 * Aspose.Slides, and a template opens as a new presentation. Setting a default passes an existence
 * and file-type guard. The core step then saves a copy into the user templates folder under the
 * base default file name, records the source path in the injected settings (plus server path and
 * date when asked), and tags the copy's package keywords. The folder comes from the Office
 * registry for the running version, else the roaming AppData templates folder.
 */
using Aspose.Slides;
using Newtonsoft.Json.Linq;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.OpenXml.Packages;
using ZaltaVan.Model.PuRegistry;
using ZaltaVan.Model.UserSettings;
using SydaRel.Model.Aspose;
using SydaRel.Model.Export;
using SydaRel.Model.Helpers;
using PuCommon.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuTranslations.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using ZaltaVan.Model;
using ZaltaVan.Model.Office;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.OpenXml;

namespace SydaRel.Model.FileTemplates
{
    /// <summary>
    /// Class to manage access to the file template directories in <see cref="FileTemplatesDirectories"/>.
    /// </summary>
    public class PptFileTemplatesManager : PuFileTemplatesManager
    {
        #region Fields

        /// <summary>
        /// Fallback folder, %AppData%\Microsoft\Templates, used only when the registry lookup in
        /// GetDefaultTemplateLocation fails.
        /// </summary>
        private static readonly string DefaultTemplateLocation =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Microsoft", "Templates");

        private readonly IPptApplication _pptApplication;
        private readonly INotificationManager _notificationManager;
        private readonly IFileTemplatesSettings _fileTemplatesSettings;

        #endregion Fields

        #region CONSTRUCTORS

        public PptFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories,
            IPptApplication pptApplication, INotificationManager notificationManager, IFileTemplateFactory fileTemplateFactory,
            IOfficeSynchronization officeSynchronization, IFileTemplatesSettings fileTemplatesSettings, IUserSettingsManagerPu userSettingsPu, IStartScreenService startScreenService)
            : base(fileTemplatesDirectories, notificationManager, fileTemplateFactory, officeSynchronization, userSettingsPu, startScreenService)
        {
            // Only these two dependencies are checked here; the notification manager is handed to
            // the base constructor as well as stored.
            PuContract.RequiresNotNull(PuContract.CheckParam(pptApplication, "pptApplication"));
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesSettings, "fileTemplatesSettings"));

            _pptApplication = pptApplication;
            _notificationManager = notificationManager;
            _fileTemplatesSettings = fileTemplatesSettings;
        }

        #endregion CONSTRUCTORS


        #region Protected Methods

        protected override void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate)
        {
            // A template that vanished since it was listed is ignored silently, and no feature
            // usage is recorded for it.
            if (!File.Exists(fileTemplate.FileTemplatePath))
                return;

            // Update feature usage
            UpdateFeatureUsageForNewDocument(fileTemplate, new FileTemplateFeatureUsageSelectionChoice("PPT.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW",
                "PPT.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW"));
            _pptApplication.OpenPresentation(fileTemplate.FileTemplatePath, false, true, true);
        }

        protected override bool CreateThumbnail(string fileTemplatePath, string thumbnailPath)
        {
            try
            {
                using (var slideExporterAspose = new SlideExporterWithAspose(fileTemplatePath))
                {
                    // Only slide 1 is rendered, scaled to the base class's SCALE_WIDTH by
                    // SCALE_HEIGHT.
                    slideExporterAspose.Export(1, thumbnailPath, SCALE_WIDTH, SCALE_HEIGHT);
                    return true;
                }
            }
            catch (Exception exc)
            {
                // Any failure, including an unreadable file, is logged and reported as false
                // instead of being thrown.
                LogHelper.Error(exc, "Unable to create thumbnail for theme file.");
                return false;
            }
        }

        protected override IEnumerable<FileInfo> Filter(IEnumerable<FileInfo> files)
        {
            // The Where is lazy, so IsSupportedFile runs per file only when the result is
            // enumerated.
            return files.Where((file) =>
            {
                return IsSupportedFile(file.FullName);
            });
        }

        public override void ChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            // The same guard as CanChangeDefaultFileTemplate, so a missing or non-PowerPoint file
            // is rejected before the base logic runs.
            if (!CanUseFileTemplateAsDefault(fileTemplatePath))
                return;

            base.ChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer);
        }

        public override bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            if (!CanUseFileTemplateAsDefault(fileTemplatePath))
                return false;

            return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer);
        }

        /// <summary>
        /// Indicates whether the file template for the specified full path can be used optionally for new 
        /// PowerPoint presentations.
        /// </summary>
        /// <param name="fileTemplatePath">Full path of a file template. The file does not have to be in the appdata
        /// and it may also be remote (UNC).</param>
        private bool CanUseFileTemplateAsDefault(string fileTemplatePath)
        {
            // Existence is tested on the normalized path, while the supported-file test below
            // still receives the path as given.
            var path = WindowsPathHelper.NormalizePath(fileTemplatePath);
            if (!File.Exists(path))
            {
                LogHelper.Warning($"Cannot set default PowerPoint file template: the file does not exist at '{path}'.");

                return false;
            }
            else if (!IsSupportedFile(fileTemplatePath))
            {
                LogHelper.Warning($"Cannot set default PowerPoint file template: the file is not a supported PowerPoint presentation '{fileTemplatePath}'.");

                return false;
            }

            return true;
        }

        protected override void ChangeDefaultFileTemplateCore(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            // Declared outside the try so the finally block can dispose the Aspose presentation
            // whether or not saving succeeds.
            Presentation presentation = null;
            bool succeeded = false;
            string defaultPresentationPath = string.Empty;
            try
            {
                presentation = new Presentation(fileTemplatePath);
                // The save type is derived from the template path, and the same value picks the
                // extension of the target file in GetDefaultTemplateLocation.
                var saveFormat = PptFileHelper.GetSaveAsTemplateFileType(fileTemplatePath);
                defaultPresentationPath = GetDefaultTemplateLocation(saveFormat);

                // The template itself is never changed; a copy is written to the default location,
                // replacing any earlier default of that name.
                presentation.Save(defaultPresentationPath, saveFormat.ConvertToAsposeSaveFormat());
                // The settings keep the source path, not the copy's path.
                _fileTemplatesSettings.DefaultFileTemplatePath = fileTemplatePath;

                // Server path and date are kept only for server-driven changes, so later server
                // checks can compare against them.
                if (fromServer)
                {
                    _fileTemplatesSettings.LastDefaultFileTemplatePathFromServer = fileTemplatePath;
                    _fileTemplatesSettings.LastDefaultFileTemplateDateFromServer = modificationDate;
                }
                // Set before the feature-usage call, so an exception thrown there is reported as
                // an error yet the keyword tag and start-screen step below still run.
                succeeded = true;

                // Update feature usage
                FeatureUsageHelper.Update("PPT.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT", 1);
            }
            catch (Exception exc)
            {
                _notificationManager.AddErrorNotification(exc);
            }
            finally
            {
                // Disposing here, before the keyword is written, releases Aspose's hold on the
                // saved file.
                presentation?.Dispose();
            }

            // On any failure in the try block the saved copy is left untagged and the start-screen
            // policy is not reapplied.
            if (succeeded)
            {
                // We're not using the normal file info now, because of the aspose asynchronously  saving.
                // Now we are saving the packages properties.
                PackagePropertiesReaderWriter.AddKeywordPropertyValue(defaultPresentationPath, 
                    "SYDAREL_IS_DEFAULT_THEME_TAG");
                ApplyStartScreenPolicyAfterDefaultThemeChanged();
            }
        }
        protected override string GetDefaultFileTemplatePath()
        {
            return _fileTemplatesSettings.DefaultFileTemplatePath;
        }


        protected override bool CanChangeDefaultFileTemplateCore(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            // Resolves the same target path the core change method would write to, so the base
            // check compares against the right file.
            var fileExtension = PptFileHelper.GetSaveAsTemplateFileType(fileTemplatePath);
            // We default to pptx or potx
            var defaultTemplateLocation = GetDefaultTemplateLocation(fileExtension);
            return base.CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer, _fileTemplatesSettings, defaultTemplateLocation);
        }


        private string GetDefaultTemplateLocation(Microsoft.Office.Interop.PowerPoint.PpSaveAsFileType saveAsFormat)
        {
            // The registry is queried for the running Office version; when it gives no folder, the
            // AppData fallback is used.
            if (!OfficeRegistry.TryGetUserTemplatesFolderLocation(out var defaultFolder, OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion))
            {
                defaultFolder = DefaultTemplateLocation;
            }
            // The file name is the base DEFAULT_TEMPLATE_FILE_NAME_WITHOUT_EXTENSION with the
            // extension matching saveAsFormat appended, so each save type maps to its own file in
            // the folder.
            var fileName = $"{DEFAULT_TEMPLATE_FILE_NAME_WITHOUT_EXTENSION}{PptFileHelper.GetFileExtension(saveAsFormat)}";
            var path = Path.Combine(defaultFolder, fileName);
            return path;
        }

        protected override int GetThumbnailHeight()
        {
            return SCALE_HEIGHT;
        }

        public override bool IsSupportedFile(string fileTemplatePath)
        {
            // Only the yes/no answer is used; the detected file kind returned through the out
            // parameter is discarded.
            return OfficeOpenXmlFilesHelper.IsPowerPointFile(fileTemplatePath, out var _);
        }


        public override void CheckDefaultFileTemplate()
        {
            // Passes this manager's settings to the base overload, which needs them to find the
            // current default.
            CheckDefaultFileTemplate(_fileTemplatesSettings);
        }

        public override void SetLastDefaultFileTemplateFromServer(string localPath, string modificationDate)
        {
            // Same pattern as above: the base overload stores the server state in the injected
            // settings.
            SetLastDefaultFileTemplateFromServer(localPath, modificationDate, _fileTemplatesSettings);
        }
        #endregion Protected Methods
    }
}
