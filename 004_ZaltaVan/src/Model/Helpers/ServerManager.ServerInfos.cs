/*
 * Turns the parts of the server's general reply into model objects: extension definitions, team
 * library providers, download files and file templates. Services and managers come in through the
 * setters at the bottom and are read when a reply part is applied, so they must be set first. A
 * part applied earlier finds them null and is either skipped or built without them. Download files
 * accumulate until ResetDownloadFiles empties them, while Extensions and FileTemplates are
 * replaced on every call.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Extensions.Services;
using ZaltaVan.Model.FeatureInformation;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.SharedLibraries;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// What the server's general reply lists: extensions, team libraries, files to download,
    /// file templates and feature information. Each Set method returns whether the reply held
    /// that part; the libraries and extensions go to the services the add-in hands over.
    /// </summary>
    public partial class ServerManager
    {
        /// <summary>
        /// This context is stamped on every extension definition built from the reply.
        /// </summary>
        private const string EXTENSIONS_CONTEXT = "Extensions";

        /// <summary>
        /// The list is readonly and exposed as is through DownloadFiles, so callers hold the same
        /// list that later calls extend and ResetDownloadFiles clears.
        /// </summary>
        private readonly List<PuDownloadFile> _downloadFiles = new List<PuDownloadFile>();

        private IUserSettingsManagerPu _userSettingsPu;
        private IVersionManager _versionManager;
        private IFileTemplatesManager _fileTemplatesManager;
        private IShortcutSettingsRegister _shortcutSettingsRegister;
        private ISharedLibrariesService _sharedLibrariesService;
        private IExtensionsService _extensionsService;
        private IExtensionsLoaderService _extensionsLoaderService;

        public List<PuExtensionServerDefinition> Extensions { get; set; }

        public List<PuDownloadFile> DownloadFiles => _downloadFiles;

        public List<FileTemplateDownloadFile> FileTemplates { get; set; }

        public bool IsForceEmailVerification { get; set; }

        public FeaturesInformation FeaturesInformation { get; } = new FeaturesInformation();

        /// <summary>
        /// Returns true whenever the reply held an extensions part, even with no extensions service
        /// set; the definitions are then only kept in Extensions.
        /// </summary>
        public bool SetExtensions(ISerializedExtensions serializedExtensions)
        {
            if (serializedExtensions == null)
            {
                return false;
            }

            // A reply that lists no extensions (a refusal) gives none.
            Extensions = (serializedExtensions.Extensions ?? new List<Serialization.SerializedExtension>())
                .Select(e => new PuExtensionServerDefinition(e.Name, e.DisplayName, e.Path, e.IsLazyDownload, e.IsZaltaVanCompany, e.ModificationDate, EXTENSIONS_CONTEXT))
                .ToList();
            // The provider is built from the freshly replaced Extensions list and the loader
            // service, which may still be null at this point.
            _extensionsService?.AddExtensions(ExtensionsShapesProvider.CreateOnlineLibrariesProvider(Extensions, _extensionsLoaderService));
            return true;
        }

        /// <summary>
        /// The offline provider needs no reply and is added only when an extensions service is set.
        /// </summary>
        public void AddOfflineExtensions()
        {
            _extensionsService?.AddExtensions(ExtensionsShapesProvider.CreateOfflineLibrariesProvider(_extensionsLoaderService));
        }

        // ReSharper disable once InconsistentNaming
        public bool SetTeamsLibraries(ISerializedSharedLibraries serializedSharedLibraries, ISerializedUser serializedUser, IApplicationUserSettingsManager userSettings, ILibraryFolders libraryFolders)
        {
            if (serializedSharedLibraries == null || _sharedLibrariesService == null)
            {
                return false;
            }

            // A reply that lists no team libraries (a refusal) gives none: each provider is there, empty.
            var libraries = (serializedSharedLibraries.SharedLibraries ?? new List<Serialization.SharedLibraries.SerializedSharedLibraries>())
                .Select(s => PuSharedLibrariesFactory.CreateSharedLibraries(s, serializedUser, userSettings, libraryFolders))
                .ToList();
            // Each provider gets the entries of one kind from all libraries, flattened. For
            // example, two libraries holding three and two Slides entries give the slide provider
            // five. The icon and picture providers also get the user settings, which stay null
            // until SetUserSettings runs.
            _sharedLibrariesService.AddSharedLibraries(SharedPptTemplateLibrariesProvider.CreateOnlineLibrariesProvider(libraries.SelectMany(l => l.Slides)));
            _sharedLibrariesService.AddSharedLibraries(SharedIconsFolderLibrariesProvider.CreateOnlineLibrariesProvider(libraries.SelectMany(l => l.IconsFolder), _userSettingsPu));
            _sharedLibrariesService.AddSharedLibraries(SharedPicturesFolderLibrariesProvider.CreateOnlineLibrariesProvider(libraries.SelectMany(l => l.PicturesFolder), _userSettingsPu));
            _sharedLibrariesService.AddSharedLibraries(SharedExcelTemplateLibrariesProvider.CreateOnlineLibrariesProvider(libraries.SelectMany(l => l.ExcelTemplates)));
            _sharedLibrariesService.AddSharedLibraries(SharedWordTemplateLibrariesProvider.CreateOnlineLibrariesProvider(libraries.SelectMany(l => l.WordTemplates)));
            _sharedLibrariesService.AddSharedLibraries(SharedTombstoneLibrariesProvider.CreateOnlineLibrariesProvider(libraries.SelectMany(l => l.Tombstones), LicenseManager.Instance.IsValidLicense));
            _sharedLibrariesService.AddSharedLibraries(SharedIconsArchiveLibrariesProvider.CreateOnlineLibrariesProvider(libraries.SelectMany(l => l.IconsArchive), _userSettingsPu));
            _sharedLibrariesService.AddSharedLibraries(SharedPicturesArchiveLibrariesProvider.CreateOnlineLibrariesProvider(libraries.SelectMany(l => l.PicturesArchive), _userSettingsPu));
            return true;
        }

        /// <summary>
        /// Without the server only the libraries kept in the user's settings are offered.
        /// </summary>
        public void AddOfflineTeamsLibraries()
        {
            if (_sharedLibrariesService == null)
            {
                return;
            }

            // These are the same eight kinds, in the same order, as on the online path, so both
            // paths fill the same set of providers.
            _sharedLibrariesService.AddSharedLibraries(SharedPptTemplateLibrariesProvider.CreateOfflineLibrariesProvider());
            _sharedLibrariesService.AddSharedLibraries(SharedIconsFolderLibrariesProvider.CreateOfflineLibrariesProvider(_userSettingsPu));
            _sharedLibrariesService.AddSharedLibraries(SharedPicturesFolderLibrariesProvider.CreateOfflineLibrariesProvider(_userSettingsPu));
            _sharedLibrariesService.AddSharedLibraries(SharedExcelTemplateLibrariesProvider.CreateOfflineLibrariesProvider());
            _sharedLibrariesService.AddSharedLibraries(SharedWordTemplateLibrariesProvider.CreateOfflineLibrariesProvider());
            _sharedLibrariesService.AddSharedLibraries(SharedTombstoneLibrariesProvider.CreateOfflineLibrariesProvider(LicenseManager.Instance.IsValidLicense));
            _sharedLibrariesService.AddSharedLibraries(SharedIconsArchiveLibrariesProvider.CreateOfflineLibrariesProvider(_userSettingsPu));
            _sharedLibrariesService.AddSharedLibraries(SharedPicturesArchiveLibrariesProvider.CreateOfflineLibrariesProvider(_userSettingsPu));
        }

        /// <summary>
        /// The flag is nullable in the reply; when it is missing, IsForceEmailVerification keeps
        /// its earlier value and false is returned.
        /// </summary>
        public bool SetIsForceEmailVerification(SerializedServerInfos serializedServerInfos)
        {
            if (serializedServerInfos?.IsForceEmailVerification == null)
            {
                return false;
            }

            IsForceEmailVerification = serializedServerInfos.IsForceEmailVerification.Value;
            return true;
        }

        /// <summary>
        /// Appends rather than replaces, so applying two replies without ResetDownloadFiles between
        /// them keeps the files of both.
        /// </summary>
        public bool SetDownloadFiles(ISerializedDownloadFilesList serializedDownloadFilesList)
        {
            if (serializedDownloadFilesList?.DownloadFiles == null)
            {
                return false;
            }

            _downloadFiles.AddRange(serializedDownloadFilesList.DownloadFiles.Select(d => new PuDownloadFile(d)));
            return true;
        }

        /// <summary>
        /// Templates and their previews are kept for the templates manager (both are file
        /// templates, served by FileTemplatesServerFileHandler). Without a templates manager the
        /// list is not taken.
        /// </summary>
        public bool SetFileTemplates(ISerializedFileTemplatesList serializedFileTemplatesList)
        {
            if (serializedFileTemplatesList?.FileTemplates == null || _fileTemplatesManager == null)
            {
                return false;
            }

            // The user's saved file template settings are optional; with no settings manager set,
            // the factory gets an empty list.
            var factory = new FileTemplateDownloadFileFactory(_fileTemplatesManager, _userSettingsPu?.FileTemplates ?? new List<PuDownloadFileSettings>());
            // Templates come first and previews after them, each built by the factory from the
            // same reply entries. Entries the factory rejects come back null and are dropped. For
            // three entries where one template and one preview are rejected, the list holds two
            // templates followed by two previews.
            FileTemplates = serializedFileTemplatesList.FileTemplates
                .Select(factory.CreateFileTemplateDownloadFile)
                .Where(f => f != null)
                .ToList();
            FileTemplates.AddRange(serializedFileTemplatesList.FileTemplates
                .Select(factory.CreateFileTemplatePreviewDownloadFile)
                .Where(f => f != null));
            return true;
        }

        /// <summary>
        /// Only the download list is cleared; Extensions, FileTemplates and the providers already
        /// handed to services stay.
        /// </summary>
        public void ResetDownloadFiles()
        {
            _downloadFiles.Clear();
        }

        /// <summary>
        /// The company's shared shortcuts file, downloaded next to the user's own.
        /// </summary>
        public void SetKeyboardShortcutsSettings(SerializedKeyboardShortcutsSettings settings)
        {
            if (settings == null)
            {
                return;
            }

            // This goes into the same list as SetDownloadFiles, so ResetDownloadFiles drops it
            // too. The register passed along is null until SetShortcutsRegister has run.
            _downloadFiles.Add(new KeyboardSettingsDownloadFile(settings.ServerPath, OfficeGlobals.Instance.SharedShortcutSettingsFile, settings.ModificationDate, _shortcutSettingsRegister));
        }

        public void ManageExtensionsTranslations(SerializedExtensionsTranslations translationsExtensions)
        {
            if (translationsExtensions == null)
            {
                return;
            }

            // Queues one download for the extension translations, using the extension folder and
            // the user settings current at this call.
            _downloadFiles.Add(new ExtensionsTranslationsDownloadFile(translationsExtensions.ServerPath, translationsExtensions.ModificationDate, OfficeGlobals.Instance.ExtensionFolder, _userSettingsPu));
        }

        /// <summary>
        /// Must come before SetFileTemplates, which refuses every reply while no manager is set.
        /// </summary>
        public void SetFileTemplatesManager(IFileTemplatesManager fileTemplatesManager)
        {
            _fileTemplatesManager = fileTemplatesManager;
        }

        // ReSharper disable once UnusedMember.Global
        public IFileTemplatesManager GetFileTemplatesManager() => _fileTemplatesManager;

        // ReSharper disable once UnusedMember.Global
        public void SetShortcutsRegister(IShortcutSettingsRegister shortcutSettingsRegister)
        {
            _shortcutSettingsRegister = shortcutSettingsRegister;
        }

        /// <summary>
        /// The library providers, the file template factory and the translations download read this
        /// later, so set it before applying a reply.
        /// </summary>
        public void SetUserSettings(IUserSettingsManagerPu settingsManagerPu)
        {
            _userSettingsPu = settingsManagerPu;
        }

        public void SetVersionManager(IVersionManager versionManager)
        {
            _versionManager = versionManager;
        }

        /// <summary>
        /// Must be set before SetTeamsLibraries or AddOfflineTeamsLibraries, which do nothing
        /// without it.
        /// </summary>
        public void SetSharedLibrariesService(ISharedLibrariesService sharedLibrariesService)
        {
            _sharedLibrariesService = sharedLibrariesService;
        }

        /// <summary>
        /// Both are stored together: the extension providers are built with the loader and handed
        /// to the service.
        /// </summary>
        public void SetExtensionsService(IExtensionsService extensionsService, IExtensionsLoaderService loaderService)
        {
            _extensionsService = extensionsService;
            _extensionsLoaderService = loaderService;
        }
    }
}
