/*
 * Checks whether a newer release than the running one is offered and, if so, downloads its
 * installer and starts the separate updater process that installs it. TryInstallFromUrl validates
 * the version strings and compares them with the version from IVersionManager. It then downloads
 * the file into the session folder unless a matching copy is already there, and hands the file
 * path and expected MD5 to LaunchDelayedInstall. The MD5 is checked after the download and passed
 * to the updater on its command line. The user is notified through INotificationManager when a
 * requested download starts and whenever a download succeeds.
 */
using FileHelper = PuCommon.Model.IO.FileHelper;
using NotificationType = ZaltaVan.Model.Enums.NotificationType;
using ZaltaVan.ViewModels.Managers;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.DownloadFiles;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.PU;
using PuCommon.Model.Cryptography;
using PuCommon.Model.IO;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using PuTranslations.Properties;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Installer;

public class InstallationService : IInstallationService
{
    private IUserSettingsManagerPu _userSettingsManagerPu;
    private IVersionManager _versionManager;
    private INotificationManager _notificationManager;
    /// <summary>
    /// Used with Task.Wait in DownloadUpdate: when it expires, the token is cancelled and the
    /// update attempt returns false.
    /// </summary>
    private const int DOWNLOAD_TIMEOUT_MS = 120000; // 2 minutes in milliseconds

    public InstallationService(IUserSettingsManagerPu userSettingsManagerPu, IVersionManager versionManager, INotificationManager notificationManager)
    {
        _userSettingsManagerPu = userSettingsManagerPu;
        _versionManager = versionManager;
        _notificationManager = notificationManager;
    }

    public bool IsWritableInstallationDirectory()
    {
        // The directory is that of the executing assembly's CodeBase URI, converted to a local
        // file path. The method returns whatever the directory helper reports.
        if (DirectoryHelper.IsDirectoryWritable(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath)) == false)
        {
            return false;
        }

        return true;
    }

    /// <param name="isDownloadRequestedByUser">Is the download requested by the user?</param>
    public bool TryInstallFromUrl(string version, string versionUrl, string expectedMd5, bool isDownloadRequestedByUser)
    {
        if (string.IsNullOrWhiteSpace(version) || string.IsNullOrWhiteSpace(versionUrl))
        {
            LogHelper.Warning($"Invalid version ({version}) and/or version URL ({versionUrl})");
            return false;
        }
            
        // System.Version compares numerically per component: with installed 1.2.0 and offered
        // 1.10.0, CompareTo gives a negative result because 2 < 10, so the update proceeds.
        if (Version.TryParse(version, out var updateVersion) == false)
        {
            LogHelper.Warning($"Invalid version ({version})");
            return false;
        }
            
        // The installed version must also parse, otherwise no comparison is possible and the
        // update is refused.
        if (Version.TryParse(_versionManager.CurrentVersion, out var installedVersion) == false)
        {
            LogHelper.Warning($"Invalid installed version ({_versionManager.CurrentVersion})");
            return false;
        }

        LogHelper.Trace($"Available version : {updateVersion}, Installed version : {installedVersion}");

        var compareResult = installedVersion.CompareTo(updateVersion);
        if (compareResult == 0)
        {
            LogHelper.Information("Skipping update: The latest version is already installed");
            return true;
        }

        if (compareResult > 0)
        {
            LogHelper.Information("Skipping update: An higher version is already installed");
            return true;
        }

        var installationFilePath = GetInstallationFilePath();

        if (File.Exists(installationFilePath))
        {
            var deleted = FileHelper.Delete(installationFilePath);
        }


        // Starts as true so that an already valid file on disk leads straight to the launch
        // without a download.
        var success = true;
        if (DownloadNeeded(installationFilePath, version, expectedMd5) == true)
        {
            success = DownloadUpdate(installationFilePath, version, versionUrl, expectedMd5, isDownloadRequestedByUser);
        }

        if (success == false)
        {
            return false;
        }

        // Reached only when a valid installer file is expected at installationFilePath.
        LaunchDelayedInstall(installationFilePath, expectedMd5);
            
        return true;
    }

    private string GetInstallationFilePath()
    {
        // Always the same file name inside the session folder, so each attempt reuses and
        // overwrites one location.
        return Path.Combine(ApplicationPaths.SessionFolderPath, Constants.INSTALLATION_FILE_NAME);
    }

    /// <summary>
    /// Returns true when the file is missing, when its MD5 differs from expectedMd5, or when its
    /// MSI version differs from version. Returns false only when both the hash and the version
    /// match.
    /// </summary>
    private bool DownloadNeeded(string installationFilePath, string version, string expectedMd5)
    {
        if (new FileInfo(installationFilePath).Exists == false)
        {
            return true;
        }

        try
        {
            // Read before the hash on purpose, so a file that cannot be read as an MSI throws and
            // lands in the catch, which asks for a fresh download.
            var msiVersion = MsiHelper.GetMsiVersion(installationFilePath);
            // Exact string comparison, so expectedMd5 must use the same format that CalculateMd5
            // returns.
            if (CryptographyHelper.CalculateMd5(installationFilePath) != expectedMd5)
            {
                return true;
            }

            if (VersionManager.CompareVersions(version, msiVersion, false) == 0)
            {
                return false;
            }

            return true;
        }
        catch (Exception exception)
        {
            LogHelper.Error(exception);
            return true;
        }
    }

    private bool DownloadUpdate(string installationFilePath, string version, string updateUrl, string expectedMd5, bool isDownloadRequestedByUser)
    {
        LogHelper.Information($"Downloading version {version} from {updateUrl}...");

        LogHelper.Trace($"Download destination : {installationFilePath}...");
        // Removed first so that a leftover partial or stale file cannot be mistaken for the new
        // download.
        if (File.Exists(installationFilePath))
        {
            LogHelper.Trace($"Cleaning download destination : {installationFilePath}...");
            var deleted = FileHelper.Delete(installationFilePath);
        }

        LogHelper.Information($"Downloading version {version} from {updateUrl} to {installationFilePath}...");

        var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(installationFilePath);
        // The descriptor splits the target path into name, extension and folder, so the downloader
        // writes to exactly installationFilePath.
        var download = new BaseDownloadFile(fileNameWithoutExtension, fileNameWithoutExtension, Path.GetExtension(installationFilePath), updateUrl, Path.GetDirectoryName(installationFilePath), "", "");
        
        using var cancellationTokenSource = new CancellationTokenSource();
        var downloadFileContext = new DownloadFileContext(cancellationTokenSource.Token);
        // Builds the downloader for the descriptor, taking the SharePoint limited-rights user
        // setting into account. The outcome is later read from download.DownloadFailed.
        DownloadFileBase metadataDownloader = DownloadFileBaseProvider.CreateDownloaderChain(download, _userSettingsManagerPu.SharePointLimitedRightsRequired, null);
        try
        {
            // Only a user-requested download announces its start. Background checks stay silent
            // until they succeed.
            if (isDownloadRequestedByUser == true)
            {
                _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_THE_LATEST_VERSION_OF_ZALTAVAN_IS_CURRENTLY_DOWNLOADING, Translations.NOTIFICATION_TITLE_THE_LATEST_VERSION_OF_ZALTAVAN_IS_CURRENTLY_DOWNLOADING, NotificationType.Information));
            }
            // Wait returns false on timeout. A faulted download task makes Wait throw, which the
            // catch below turns into false.
            var successGetMetadata = metadataDownloader.Download(downloadFileContext).Wait(DOWNLOAD_TIMEOUT_MS, cancellationTokenSource.Token);
            if (successGetMetadata == false)
            {
                // Cancels the token that the download context carries, so the still-running
                // download can stop after the wait is abandoned.
                cancellationTokenSource.Cancel();
                LogHelper.Warning($"Downloading archive timed out ({updateUrl}).");
                return false;
            }
        }
        catch (Exception exception)
        {
            LogHelper.Error(exception);
            return false;
        }

        // Completion within the timeout does not imply success, so the descriptor's failure flag
        // is checked separately.
        if (download.DownloadFailed)
        {
            LogHelper.Warning($"Downloading archive failed ({updateUrl}).");
            if (File.Exists(installationFilePath))
            {
                var deleted = FileHelper.DeleteTechnicalFile(installationFilePath);
            }
            return false;
        }

        // The downloaded bytes must hash to expectedMd5. Otherwise the file is deleted so that a
        // later attempt cannot reuse it.
        if (CryptographyHelper.CalculateMd5(installationFilePath) != expectedMd5)
        {
            LogHelper.Warning("Downloaded archive hashsum is not valid.");
            if (File.Exists(installationFilePath))
            {
                var deleted = FileHelper.DeleteTechnicalFile(installationFilePath);
            }
            return false;
        }
        // The success notification is always shown, with an action that starts a process on the
        // logs folder path.
        _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_AN_UPDATE_OF_ZALTAVAN_HAS_JUST_BEEN_SUCCESSFULLY_DOWNLOADED_AND_WILL_BE_INSTALLED_AFTER_POWERPOINT_EXCEL_AND_WORD_ARE_CLOSED, Translations.NOTIFICATION_TITLE_AN_UPDATE_OF_ZALTAVAN_HAS_JUST_BEEN_SUCCESSFULLY_DOWNLOADED_AND_WILL_BE_INSTALLED_AFTER_POWERPOINT_EXCEL_AND_WORD_ARE_CLOSED, NotificationType.Success, () => { var unused = Process.Start(ApplicationPaths.LogsFolderPath); }));
        return true;
    }

    public void LaunchDelayedInstall(string installationFilePath, string expectedMd5)
    {
        // Kills the utils app before starting it again from the same application path with install
        // arguments.
        ZaltaVanUtilsAppHelper.KillApp();
        LogHelper.Debug($"Launching new ZaltaVan installation from the downloaded file at {installationFilePath}...");

        var updaterFilePath = ZaltaVanUtilsAppHelper.GetApplicationPath();
        var arguments = GenerateArguments(installationFilePath, expectedMd5);

        LogHelper.Debug($"Installer launch details : Process name {updaterFilePath} ; Process arguments : {arguments}...");

        // The window is hidden. The started process is not awaited and its result is not checked.
        var startInfo = new ProcessStartInfo(updaterFilePath, arguments) { WindowStyle = ProcessWindowStyle.Hidden };
        var unused = Process.Start(startInfo);
    }

    /// <summary>
    /// Example result: INSTALL FILENAME "C:\s\setup.msi" MD5 "abc" LOG_FILE_PATH "C:\logs\msi.log"
    /// FROM_MAIN_SCREEN, with each keyword taken from Constants.InstallationArguments. The quotes
    /// keep paths that contain spaces as single arguments.
    /// </summary>
    private string GenerateArguments(string installationFilePath, string expectedMd5)
    {
        var builder = new StringBuilder(Constants.InstallationArguments.INSTALL);
        builder.Append(' ');
        builder.Append(Constants.InstallationArguments.FILENAME);
        builder.Append(' ');
        builder.Append('"');
        builder.Append(installationFilePath);
        builder.Append('"');
        builder.Append(' ');
        builder.Append(Constants.InstallationArguments.MD5);
        builder.Append(' ');
        builder.Append('"');
        builder.Append(expectedMd5);
        builder.Append('"');
        builder.Append(' ');
        builder.Append(Constants.InstallationArguments.LOG_FILE_PATH);
        builder.Append(' ');
        builder.Append('"');
        builder.Append(ApplicationPaths.MsiLogFilePath);
        builder.Append('"');
        builder.Append(' ');
        builder.Append(Constants.InstallationArguments.FROM_MAIN_SCREEN);
        return builder.ToString();
    }
}
