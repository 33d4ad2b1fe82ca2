using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using PuCommon.Model.Localization;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.UserSettings;

namespace ZaltaVan.Model.FileTemplates
{
    /// <summary>
    /// The file templates (themes) of one host: lists them from the template folders, makes their
    /// thumbnails, creates documents from them and keeps the default one. Each host opens its own
    /// documents, so creating a document, a thumbnail and changing the default are left to it.
    /// </summary>
    public abstract class PuFileTemplatesManager : IFileTemplatesManager
    {
        protected const string NORMAL_DOTM = "Normal.dotm";
        private const string THUMBNAIL_EXTENSION = ".png";

        private readonly IFileTemplatesDirectories _fileTemplatesDirectories;
        private readonly IFileTemplateFactory _fileTemplateFactory;
        private readonly IOfficeSynchronization _officeSynchronization;
        private List<IFileTemplate> _fileTemplates = new List<IFileTemplate>();

        protected PuFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories, INotificationManager notificationManager,
            IFileTemplateFactory fileTemplateFactory, IOfficeSynchronization officeSynchronization = null)
        {
            _fileTemplatesDirectories = fileTemplatesDirectories;
            NotificationManager = notificationManager;
            _fileTemplateFactory = fileTemplateFactory;
            _officeSynchronization = officeSynchronization;
        }

        /// <summary>
        /// Where the host keeps its default template when the registry names no user templates folder.
        /// </summary>
        protected static string DefaultTemplateLocation { get; set; }

        protected INotificationManager NotificationManager { get; }

        /// <summary>
        /// Real templates only: the "add" and "empty" entries are not counted.
        /// </summary>
        public int FileTemplatesCount => _fileTemplates.Count(t => !string.IsNullOrEmpty(t.FileTemplatePath));

        #region Host part

        protected abstract void CreateNewDocumentBasedOnTemplate(IFileTemplate fileTemplate);

        protected abstract bool CreateThumbnail(string fileTemplatePath, string thumbnailPath);

        protected abstract IEnumerable<FileInfo> Filter(IEnumerable<FileInfo> files);

        public virtual void ChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer) => ChangeDefaultFileTemplateCore(fileTemplatePath, modificationDate, fromServer);

        protected abstract string GetDefaultFileTemplatePath();

        public virtual bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer) => CanChangeDefaultFileTemplateCore(fileTemplatePath, modificationDate, fromServer);

        protected abstract int GetThumbnailHeight();

        public abstract bool IsSupportedFile(string fileTemplatePath);

        public abstract void CheckDefaultFileTemplate();

        public abstract void SetLastDefaultFileTemplateFromServer(string localPath, string modificationDate);

        /// <summary>
        /// Nothing to do at this level; a host that defers work until it closes does it here.
        /// </summary>
        public virtual void OnAddInShutdown()
        {
        }

        #endregion

        #region List

        /// <summary>
        /// Reads every source folder: each supported file becomes a template with its thumbnail
        /// (made when missing, once the host is ready); a folder with none gets its empty entry, and
        /// the user's folder its "add" entry.
        /// </summary>
        public Task GenerateFileTemplatesList()
        {
            return Task.Run(() =>
            {
                var fileTemplates = new List<IFileTemplate>();
                foreach (var source in _fileTemplatesDirectories.GetFileTemplatesSources())
                {
                    var files = Filter(source.GetFileTemplates() ?? Enumerable.Empty<FileInfo>()).ToList();
                    foreach (var file in files)
                    {
                        var thumbnailPath = GetThumbnailPath(source.PreviewsFolderPath, file);
                        if (_fileTemplateFactory.TryCreateFileTemplate(file, thumbnailPath, out var fileTemplate))
                            fileTemplates.Add(fileTemplate);
                    }

                    if (files.Count == 0 && _fileTemplateFactory.TryCreateEmptyFileTemplate(source.FileTemplateFolderName, out var emptyFileTemplate))
                        fileTemplates.Add(emptyFileTemplate);
                    if (_fileTemplateFactory.TryCreateAddFileTemplate(source.FileTemplateFolderName, out var addFileTemplate))
                        fileTemplates.Add(addFileTemplate);
                }

                var defaultPath = GetDefaultFileTemplatePath();
                foreach (var fileTemplate in fileTemplates)
                    fileTemplate.IsDefault = IsSamePath(fileTemplate.FileTemplatePath, defaultPath);

                _fileTemplates = fileTemplates;
            });
        }

        private string GetThumbnailPath(string previewsFolderPath, FileInfo file)
        {
            var thumbnailPath = Path.Combine(previewsFolderPath, Path.GetFileNameWithoutExtension(file.Name) + THUMBNAIL_EXTENSION);
            if (File.Exists(thumbnailPath) && File.GetLastWriteTime(thumbnailPath) >= file.LastWriteTime)
                return thumbnailPath;

            try
            {
                Directory.CreateDirectory(previewsFolderPath);
                _officeSynchronization?.WaitIsReady();
                if (CreateThumbnail(file.FullName, thumbnailPath))
                    return thumbnailPath;
            }
            catch (Exception e)
            {
                LogHelper.Warning($"No thumbnail for file template '{file.FullName}'. {e.Message}");
            }

            return File.Exists(thumbnailPath) ? thumbnailPath : null;
        }

        public IDictionary<ILocalizedString, IEnumerable<IFileTemplate>> GetCategorizedFileTemplates()
        {
            // Each template holds its own category object: they are grouped by its text.
            return _fileTemplates.GroupBy(t => t.Category?.GetStringInvariant() ?? string.Empty)
                .ToDictionary(g => g.First().Category, g => (IEnumerable<IFileTemplate>)g.ToList());
        }

        public Bitmap GetThumbnail(IFileTemplate fileTemplate)
        {
            if (string.IsNullOrEmpty(fileTemplate?.ThumbnailPath) || !File.Exists(fileTemplate.ThumbnailPath))
                return null;

            // Read through a copy so the file is not held open.
            using (var image = Image.FromFile(fileTemplate.ThumbnailPath))
                return new Bitmap(image);
        }

        public string GetPreviewDirectoryPath() => _fileTemplatesDirectories.GetPreviewDirectoryPath();

        public string GetFileTemplateDirectoryPath() => _fileTemplatesDirectories.GetFileTemplateDirectoryPath();

        public bool Exists(IFileTemplate fileTemplate)
        {
            return fileTemplate != null && File.Exists(fileTemplate.FileTemplatePath);
        }

        #endregion

        #region Documents and default

        public void CreateNewDocument(IFileTemplate fileTemplate)
        {
            try
            {
                CreateNewDocumentBasedOnTemplate(fileTemplate);
            }
            catch (Exception e)
            {
                NotificationManager.AddErrorNotification(e);
            }
        }

        protected void UpdateFeatureUsageForNewDocument(IFileTemplate fileTemplate, FileTemplateFeatureUsageSelectionChoice featureUsageSelectionChoice)
        {
            var key = fileTemplate.SelectFeatureUsageKeyForInsertion(featureUsageSelectionChoice);
            if (!string.IsNullOrEmpty(key))
                FeatureUsageHelper.Update(key);
        }

        public IFileTemplate GetDefaultFileTemplate()
        {
            var defaultPath = GetDefaultFileTemplatePath();
            return string.IsNullOrEmpty(defaultPath) ? null : _fileTemplates.FirstOrDefault(t => IsSamePath(t.FileTemplatePath, defaultPath));
        }

        /// <summary>
        /// The user's choice in the list: the template becomes the default with its file's date.
        /// </summary>
        public void SetDefaultFileTemplate(string newDefaultFileTemplateId)
        {
            var fileTemplate = _fileTemplates.FirstOrDefault(t => t.Id == newDefaultFileTemplateId);
            if (!Exists(fileTemplate))
                return;

            var modificationDate = File.GetLastWriteTime(fileTemplate.FileTemplatePath);
            if (!CanChangeDefaultFileTemplate(fileTemplate.FileTemplatePath, modificationDate, false))
                return;

            ChangeDefaultFileTemplate(fileTemplate.FileTemplatePath, modificationDate, false);
            foreach (var template in _fileTemplates)
                template.IsDefault = template == fileTemplate;
        }

        /// <summary>
        /// True when the default template is one of the shared (company) themes, not one of the user's.
        /// </summary>
        public bool HasDefaultPuTheme()
        {
            var defaultPath = GetDefaultFileTemplatePath();
            if (string.IsNullOrEmpty(defaultPath) || !File.Exists(defaultPath))
                return false;

            var userDirectory = _fileTemplatesDirectories.GetUserFileTemplateDirectoryPath();
            return string.IsNullOrEmpty(userDirectory) || !Path.GetFullPath(defaultPath).StartsWith(Path.GetFullPath(userDirectory), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// A user's change is always allowed. A server's change only when it brings another
        /// template or a newer one than the last it set, or when the host's default file is gone.
        /// </summary>
        protected bool CanChangeDefaultFileTemplate(string fileTemplatePath, DateTime modificationDate, bool fromServer,
            IFileTemplatesSettings fileTemplatesSettings, string defaultTemplateLocation)
        {
            if (!IsSupportedFile(fileTemplatePath) || !File.Exists(fileTemplatePath))
                return false;
            if (!fromServer)
                return true;
            if (!string.IsNullOrEmpty(defaultTemplateLocation) && !File.Exists(defaultTemplateLocation))
                return true;

            return !IsSamePath(fileTemplatesSettings.LastDefaultFileTemplatePathFromServer, fileTemplatePath)
                   || fileTemplatesSettings.LastDefaultFileTemplateDateFromServer == null
                   || fileTemplatesSettings.LastDefaultFileTemplateDateFromServer < modificationDate;
        }

        /// <summary>
        /// A default template whose file is gone is forgotten.
        /// </summary>
        protected void CheckDefaultFileTemplate(IFileTemplatesSettings fileTemplatesSettings)
        {
            var defaultPath = fileTemplatesSettings.DefaultFileTemplatePath;
            if (!string.IsNullOrEmpty(defaultPath) && !File.Exists(defaultPath))
                fileTemplatesSettings.DefaultFileTemplatePath = string.Empty;
        }

        protected void SetLastDefaultFileTemplateFromServer(string localPath, string modificationDate, IFileTemplatesSettings fileTemplatesSettings)
        {
            fileTemplatesSettings.LastDefaultFileTemplatePathFromServer = localPath;
            fileTemplatesSettings.LastDefaultFileTemplateDateFromServer =
                DateTime.TryParse(modificationDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : (DateTime?)null;
        }

        #endregion

        #region User templates

        /// <summary>
        /// Copies the file into the user's template folder (and its thumbnail when given beside
        /// the previews); false when the file is not a template of this host or cannot be copied.
        /// </summary>
        public bool AddUserFileTemplate(string fileTemplatePath, string thumbnailPath = null)
        {
            if (string.IsNullOrEmpty(fileTemplatePath) || !File.Exists(fileTemplatePath) || !IsSupportedFile(fileTemplatePath))
                return false;

            try
            {
                var userDirectory = _fileTemplatesDirectories.GetUserFileTemplateDirectoryPath();
                Directory.CreateDirectory(userDirectory);
                var destination = Path.Combine(userDirectory, Path.GetFileName(fileTemplatePath));
                File.Copy(fileTemplatePath, destination, true);

                if (!string.IsNullOrEmpty(thumbnailPath) && File.Exists(thumbnailPath))
                {
                    var userPreviews = Path.Combine(GetPreviewDirectoryPath(), new DirectoryInfo(userDirectory).Name);
                    Directory.CreateDirectory(userPreviews);
                    File.Copy(thumbnailPath, Path.Combine(userPreviews, Path.GetFileNameWithoutExtension(destination) + THUMBNAIL_EXTENSION), true);
                }

                return true;
            }
            catch (Exception e)
            {
                NotificationManager.AddErrorNotification(e);
                return false;
            }
        }

        public void DeleteFileTemplate(string fileTemplateId)
        {
            var fileTemplate = _fileTemplates.FirstOrDefault(t => t.Id == fileTemplateId);
            if (fileTemplate == null || !fileTemplate.CanDeleteFileTemplate)
                return;

            try
            {
                if (File.Exists(fileTemplate.FileTemplatePath))
                    File.Delete(fileTemplate.FileTemplatePath);
                if (!string.IsNullOrEmpty(fileTemplate.ThumbnailPath) && File.Exists(fileTemplate.ThumbnailPath))
                    File.Delete(fileTemplate.ThumbnailPath);
                _fileTemplates.Remove(fileTemplate);
            }
            catch (Exception e)
            {
                NotificationManager.AddErrorNotification(e);
            }
        }

        #endregion

        private static bool IsSamePath(string path, string otherPath)
        {
            return !string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(otherPath)
                   && string.Equals(Path.GetFullPath(path), Path.GetFullPath(otherPath), StringComparison.OrdinalIgnoreCase);
        }

        // PowerPoint's thumbnails (16:9) and its default template, Blank.pot(x) in the user's templates folder (chosen here).
        protected const int SCALE_WIDTH = 320;
        protected const int SCALE_HEIGHT = 180;
        protected const string DEFAULT_TEMPLATE_FILE_NAME_WITHOUT_EXTENSION = "Blank";
        private readonly IStartScreenService _startScreenService;

        protected PuFileTemplatesManager(IFileTemplatesDirectories fileTemplatesDirectories, INotificationManager notificationManager,
            IFileTemplateFactory fileTemplateFactory, IOfficeSynchronization officeSynchronization, IUserSettingsManagerPu userSettingsPu, IStartScreenService startScreenService)
            : this(fileTemplatesDirectories, notificationManager, fileTemplateFactory, officeSynchronization)
        {
            _startScreenService = startScreenService;
        }

        /// <summary>
        /// The host's own change of the default template, for a host that keeps the outer methods of this class
        /// (Excel and Word override those instead).
        /// </summary>
        protected virtual void ChangeDefaultFileTemplateCore(string fileTemplatePath, DateTime modificationDate, bool fromServer) => throw new NotSupportedException();

        protected virtual bool CanChangeDefaultFileTemplateCore(string fileTemplatePath, DateTime modificationDate, bool fromServer) => throw new NotSupportedException();

        protected void ApplyStartScreenPolicyAfterDefaultThemeChanged() => _startScreenService?.OnDefaultThemeApplied();
    }
}
