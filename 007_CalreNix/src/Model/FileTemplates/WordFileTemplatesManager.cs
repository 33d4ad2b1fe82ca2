/*
 * Manages Word file templates for the add-in. It keeps only Word files from a template folder,
 * opens new documents from a chosen template, and renders PNG thumbnails of templates. It also
 * stages a new default template. ChangeDefaultFileTemplate saves a macro-enabled copy to a temp
 * file, records the choice in settings and tags the copy with a keyword package property.
 * OnAddInShutdown later hands that staged copy to a copier aimed at Normal.dotm in the user
 * templates folder. The staged path field links the two calls, so nothing is copied at shutdown
 * unless a change succeeded earlier in the same session.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.OpenXml.Packages;
using ZaltaVan.Model.PuRegistry;
using ZaltaVan.Model.UserSettings;
using CalreNix.Model.Helpers;
using CalreNix.Resources;
using PuCommon.Model;
using PuCommon.Model.Contracts;
using PuCommon.Model.Enums;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;
using PuTranslations.Properties;
using Microsoft.Office.Interop.Word;

namespace CalreNix.Model.FileTemplates
{
    internal partial class WordFileTemplatesManager : PuFileTemplatesManager
    {
        #region Constructeur

        /// <summary>
        /// The two dependencies used only here are checked and kept; the rest go to the base
        /// manager.
        /// </summary>
        public WordFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories, IApplicationWord applicationWord, INotificationManager notificationManager, IFileTemplateFactory fileTemplateFactory, IOfficeSynchronization officeSynchronization, IFileTemplatesSettings fileTemplatesSettings)
            : base(fileTemplatesDirectories, notificationManager, fileTemplateFactory, officeSynchronization)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(applicationWord, "applicationWord"));
            PuContract.RequiresNotNull(PuContract.CheckParam(fileTemplatesSettings, "fileTemplatesSettings"));
            _applicationWord = applicationWord;
            _fileTemplatesSettings = fileTemplatesSettings;
        }

        #endregion //Constructeur

        #region Propriétés/Attributs/Constantes

        private readonly IApplicationWord _applicationWord;
        private readonly IFileTemplatesSettings _fileTemplatesSettings;

        /// <summary>
        /// The default template staged in the temp folder this session, copied over Normal.dotm once
        /// Word is closed.
        /// </summary>
        private string _tempDefaultTemplatePath;

        /// <summary>
        /// Pixel height passed to the PNG export and reported by GetThumbnailHeight.
        /// </summary>
        private const int WordThumbnailHeight = 321;

        /// <summary>
        /// Keyword written into the staged template's package properties once the copy has been
        /// saved.
        /// </summary>
        private const string IsDefaultThemeTag = "CALRENIX_IS_DEFAULT_THEME_TAG";

        static WordFileTemplatesManager()
        {
            // Fallback Normal.dotm path under the roaming AppData folder, used when the registry
            // gives no user templates folder.
            DefaultTemplateLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Microsoft\Templates", NORMAL_DOTM);
        }

        #endregion //Propriétés/Attributs/Constantes

        #region Méthodes protected

        protected override void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate)
        {
            // A template file missing on disk is ignored, and no feature usage is recorded.
            if (!File.Exists(fileTemplate.FileTemplatePath))
                return;

            // Two usage keys are supplied, and UpdateFeatureUsageForNewDocument picks between
            // them.
            UpdateFeatureUsageForNewDocument(fileTemplate, new FileTemplateFeatureUsageSelectionChoice("WORD.FILE_TEMPLATE_BACKSTAGE.MY_THEME.NEW","WORD.FILE_TEMPLATE_BACKSTAGE.COMPANY_THEME.NEW"));
            _applicationWord.AddNewDocumentFromTemplate(fileTemplate.FileTemplatePath);
        }

        protected override bool CreateThumbnail(string fileTemplatePath, string thumbnailPath)
        {
            IDocumentWord document = _applicationWord.OpenDocument(fileTemplatePath, false, false);

            // The finally block closes the document without saving even when the export throws;
            // that exception still reaches the caller, so true is returned only on success.
            try
            {
                // A document with no text and no shapes gets the bundled Word preview image
                // instead of a rendered page.
                if (DocumentCanBeExportedToImage(document))
                {
                    DocumentExportHelper.ExportToPNG(document, thumbnailPath, WordThumbnailHeight);
                }
                else
                {
                    // We export the Word icon
                    Resources.Resources.WordDefaultPreview.Save(thumbnailPath);
                }
            }
            finally
            {
                document.Close(WdSaveOptions.wdDoNotSaveChanges);
            }

            return true;
        }

        private bool DocumentCanBeExportedToImage(IDocumentWord document)
        {
            // The thumbnail cannot be generated from the document if it doesn't contains anything (no content and no shape)
            int shapesCount = document.Content.ShapeRange.Count;
            // True if any word range holds non-whitespace text or any shape exists. For example, a
            // document holding only empty paragraphs has whitespace-only ranges and zero shapes,
            // so it yields false.
            return document.Content.Words.Cast<Range>().Any(wordRange => !string.IsNullOrWhiteSpace(wordRange.Text)) || shapesCount > 0;
        }

        protected override IEnumerable<FileInfo> Filter(IEnumerable<FileInfo> files)
        {
            // Lazy iterator: the check runs per file only as the caller enumerates.
            foreach (FileInfo file in files)
            {
                if (this.IsSupportedFile(file.FullName))
                    yield return file;
            }
        }

        public override void ChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            IDocumentWord document = null;
            bool packagePropertyNeedToBeAdded = false;

            try
            {
                // On an unsupported file, the finally block sees a null document and the flag
                // stays false, so nothing is tagged.
                if (!IsSupportedFile(fileTemplatePath))
                    return;

                // The copy staged by a previous call is removed, so only the latest choice reaches
                // the shutdown copy.
                if (_tempDefaultTemplatePath != null && File.Exists(_tempDefaultTemplatePath))
                    File.Delete(_tempDefaultTemplatePath);

                _tempDefaultTemplatePath = TempFileHelper.GetTempFile(".dotm");

                // Any file already at the new temp path is removed before SaveAs writes there.
                if (File.Exists(_tempDefaultTemplatePath))
                    File.Delete(_tempDefaultTemplatePath);

                document = _applicationWord.OpenDocument(fileTemplatePath, true, false);

                // After SaveAs, the open document is the staged copy in macro-enabled template
                // format, matching the Normal.dotm target.
                document.SaveAs(_tempDefaultTemplatePath, WdSaveFormat.wdFormatXMLTemplateMacroEnabled);

                // Settings are written only after the copy is saved; a failure earlier is caught
                // below and leaves the settings unchanged.
                _fileTemplatesSettings.DefaultFileTemplatePath = fileTemplatePath;

                if (fromServer)
                {
                    _fileTemplatesSettings.LastDefaultFileTemplatePathFromServer = fileTemplatePath;
                    _fileTemplatesSettings.LastDefaultFileTemplateDateFromServer = modificationDate;
                }

                // Set once the copy and settings are in place, so a later throw from the
                // notification or usage update still lets the keyword be added.
                packagePropertyNeedToBeAdded = true;

                NotificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_DEFAULT_THEME_FILE_WILL_BE_APPLIED_AFTER_WORD_IS_CLOSED, Translations.NOTIFICATION_TITLE_THE_DEFAULT_THEME_FILE_WILL_BE_APPLIED_AFTER_WORD_IS_CLOSED, NotificationType.Information, 7));
                FeatureUsageHelper.Update("WORD.FILE_TEMPLATE_BACKSTAGE.SET_DEFAULT", 1);
            }
            catch (Exception ex)
            {
                NotificationManager.AddErrorNotification(ex);
            }
            finally
            {
                // This close runs before the keyword write below, so the package is edited on disk
                // only after Word has closed it.
                if (document != null)
                    document.Close(WdSaveOptions.wdDoNotSaveChanges);
            }

            // This call sits outside the try, so an exception here is not turned into a
            // notification and propagates.
            if (packagePropertyNeedToBeAdded)
                PackagePropertiesReaderWriter.AddKeywordPropertyValue(_tempDefaultTemplatePath, IsDefaultThemeTag);
        }

        protected override string GetDefaultFileTemplatePath()
        {
            return _fileTemplatesSettings.DefaultFileTemplatePath;
        }

        public override void OnAddInShutdown()
        {
            // Nothing was staged this session, or the temp file is gone, so Normal.dotm is left as
            // it is.
            if (_tempDefaultTemplatePath == null || !File.Exists(_tempDefaultTemplatePath))
                return;

            string defaultTemplateLocation = GetDefaultTemplateLocation();

            var copy = new CopyDefaultFileTemplateToStartupFolderAfterWordIsClosed(_tempDefaultTemplatePath, defaultTemplateLocation, true, false, false);
            copy.Clean();
        }

        private static string GetDefaultTemplateLocation()
        {
            string userTemplateLocation;
            // Looks up the user templates folder for the running Office version, falling back to
            // the AppData path.
            bool userTemplateLocationFound = OfficeRegistry.TryGetUserTemplatesFolderLocation(out userTemplateLocation, ZaltaVan.Model.Office.OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion);

            return userTemplateLocationFound ? Path.Combine(userTemplateLocation, NORMAL_DOTM) : DefaultTemplateLocation;
        }

        public override bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer)
        {
            string defaultTemplateLocation = GetDefaultTemplateLocation();
            // Resolves the target location, then lets the base overload decide using the stored
            // settings.
            return CanChangeDefaultFileTemplate(fileTemplatePath, modificationDate, fromServer, _fileTemplatesSettings, defaultTemplateLocation);
        }

        protected override int GetThumbnailHeight()
        {
            return WordThumbnailHeight;
        }

        public override bool IsSupportedFile(string fileTemplatePath)
        {
            // Shared test used by Filter and ChangeDefaultFileTemplate.
            return OfficeOpenXmlFilesHelper.IsWordFile(fileTemplatePath);
        }

        public override void CheckDefaultFileTemplate()
        {
            // Base check run against this manager's Word settings.
            CheckDefaultFileTemplate(_fileTemplatesSettings);
        }

        public override void SetLastDefaultFileTemplateFromServer(string localPath, string modificationDate)
        {
            // Forwards to the base overload with this manager's settings.
            SetLastDefaultFileTemplateFromServer(localPath, modificationDate, _fileTemplatesSettings);
        }

        #endregion //Méthodes protected
    }
}
