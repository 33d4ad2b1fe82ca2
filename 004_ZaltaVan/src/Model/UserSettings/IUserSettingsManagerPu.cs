/*
 * Extends the base settings manager with library, insertion, shortcut, logging, language and
 * download-file settings. Most members have setters. ShowTaskPanesWarningForDisplayIssues,
 * IsPowerUserDefaultBackstageTab and the two parent-directory settings are read-only. Shared and
 * configured icon and picture libraries are kept as separate Lists, one per source kind.
 */
using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Library.Icons;
using ZaltaVan.Model.Library.Pictures;
using ZaltaVan.Model.SharedLibraries;
using PuCommon.Model.Logging;
using System.Collections.Generic;

namespace ZaltaVan.Model.UserSettings
{
    public interface IUserSettingsManagerPu : IUserSettingsManager
    {
        bool ShowIconsDescription { get; set; }
        bool ShowShapesDescription { get; set; }

        bool PreventExtensionsDownload { get; set; }
        /// <summary>
        /// Settable here, while IServerFilesHandler exposes a read-only property of the same name.
        /// </summary>
        bool SharePointLimitedRightsRequired { get; set; }
        bool ShowTaskPanesWarningForDisplayIssues { get; }

        bool ShouldInsertAsDestinationTheme { get; set; }
        bool ShouldInsertWithSourceFormatting { get; set; }
        string LibraryShapesFavoriteCategory { get; set; }
        string LibraryIconsFavoriteCategory { get; set; }
        string LibraryMapsFavoriteCategory { get; set; }
        string LibraryChartsFavoriteCategory { get; set; }
        string LibraryPicturesFavoriteCategory { get; set; }
        string LanguageCode { get; set; }
        LogLevel LogLevelType { get; set; }
        bool IsPowerUserDefaultBackstageTab { get; }
        DefaultInsertionColor LibraryIconsDefaultInsertionColor { get; set; }
        List<SharedIconsFolder> SharedIconsFolderLibraries { get; set; }
        List<SharedPicturesFolder> SharedPicturesFolderLibraries { get; set; }
        List<PuSharedIconsArchive> SharedIconsArchiveLibraries { get; set; }
        List<PuSharedPicturesArchive> SharedPicturesArchiveLibraries { get; set; }
        List<ConfiguredPictures> ConfiguredPicturesLibraries { get; set; }
        List<ConfiguredIcons> ConfiguredIconsLibraries { get; set; }
        /// <summary>
        /// DownloadFiles and FileTemplates share the element type PuDownloadFileSettings, so one
        /// settings shape covers both lists.
        /// </summary>
        List<PuDownloadFileSettings> DownloadFiles { get; set; }
        bool ActivatePowerUserShortcuts { get; set; }
        bool ActivateZaltaVanShortcuts { get; set; }
        List<PuDownloadFileSettings> FileTemplates { get; set; }
        /// <summary>
        /// The parent-directory settings are exposed as whole PuUserSetting objects wrapping
        /// PuDirectorySetting, not as plain values.
        /// </summary>
        PuUserSetting<PuDirectorySetting> SettingPowerUserParentDirectory { get; }
        PuUserSetting<PuDirectorySetting> SettingZaltaVanParentDirectory { get; }
        List<string> ExtensionsTranslationsAssemblyPaths { get; set; }
    }
}
