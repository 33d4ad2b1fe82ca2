/*
 * Declares the server-side manager. It contacts the server and applies serialized answers to the
 * add-in's extensions, download files, file templates, shared libraries and email-verification
 * flag. Each Set method that takes serialized input returns a bool. The AddOffline methods take no
 * input. The remaining setters hand the manager its collaborators: the application, the
 * file-templates manager, the shortcuts register, user settings, the version manager and the
 * services.
 */
using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Extensions.Services;
using ZaltaVan.Model.FeatureInformation;
using ZaltaVan.Model.FileTemplates;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.ClientContext;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Interfaces;
using System.Collections.Generic;
using System.Collections.Specialized;
using ZaltaVan.Model.Notifications;

namespace ZaltaVan.Model.Server
{
    public interface IServerManager
    {
        List<PuExtensionServerDefinition> Extensions { get; set; }
        List<PuDownloadFile> DownloadFiles { get; }
        List<FileTemplateDownloadFile> FileTemplates { get; set; }
        bool IsForceEmailVerification { get; set; }

        FeaturesInformation FeaturesInformation { get; }

        /// <summary>
        /// Both contact methods share one signature: an address, NameValueCollection form values
        /// and a client context go in, and a string comes out. Only the method chosen tells them
        /// apart.
        /// </summary>
        string ContactPuServer(string address, NameValueCollection values, PuClientContext clientContext);
        string ContactPuServerAsZip(string address, NameValueCollection values, PuClientContext clientContext);

        bool SetExtensions(ISerializedExtensions serializedExtensions);
        // ReSharper disable once InconsistentNaming
        bool SetTeamsLibraries(ISerializedSharedLibraries serializedSharedLibraries, ISerializedUser serializedUser, IApplicationUserSettingsManager userSettings, ILibraryFolders libraryFolders);
        void AddOfflineTeamsLibraries();
        void AddOfflineExtensions();
        /// <summary>
        /// Takes a concrete SerializedServerInfos, while most sibling Set methods take serialized
        /// interfaces. IsForceEmailVerification also has a direct setter.
        /// </summary>
        bool SetIsForceEmailVerification(SerializedServerInfos serializedServerInfos);
        void SetApplication(IPuOfficeApplication application);
        bool SetDownloadFiles(ISerializedDownloadFilesList serializedDownloadFilesList);
        bool SetFileTemplates(ISerializedFileTemplatesList serializedFileTemplatesList);
        void SetFileTemplatesManager(IFileTemplatesManager fileTemplatesManager);
        // ReSharper disable once UnusedMember.Global
        IFileTemplatesManager GetFileTemplatesManager();

        // ReSharper disable once UnusedMember.Global
        void SetShortcutsRegister(IShortcutSettingsRegister shortcutSettingsRegister);
        void SetKeyboardShortcutsSettings(SerializedKeyboardShortcutsSettings settings);
        void SetUserSettings(IUserSettingsManagerPu settingsManagerPu);
        void SetVersionManager(IVersionManager versionManager);
        /// <summary>
        /// DownloadFiles has no property setter, unlike Extensions and FileTemplates. Changes to it
        /// go through SetDownloadFiles, this reset, or the returned List itself.
        /// </summary>
        void ResetDownloadFiles();
        void SetSharedLibrariesService(ISharedLibrariesService sharedLibrariesService);
        /// <summary>
        /// Takes the extensions service and its loader service in one call, so the two are always
        /// supplied together.
        /// </summary>
        void SetExtensionsService(IExtensionsService extensionsService, IExtensionsLoaderService loaderService);
        void ManageExtensionsTranslations(SerializedExtensionsTranslations translationsExtensions);
    }
}
