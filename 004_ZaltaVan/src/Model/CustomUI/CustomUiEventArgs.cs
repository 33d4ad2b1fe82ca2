/*
 * Event data that hands a handler the customUI updater together with the user settings,
 * installation, download, version, notification and email services. The constructor stores each
 * argument unchanged in a get-only property, so the set of services is fixed for the object's
 * life. No argument is checked for null.
 */
using System;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.UserSettings;
using PuCommon.Model.Email;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.CustomUI
{
  public class CustomUiEventArgs : EventArgs
  {
    /// <summary>
    /// downloadFilesService comes before versionManager here, the reverse of the property order
    /// below.
    /// </summary>
    public CustomUiEventArgs(
      ICustomUiUpdater customUiUpdater, IUserSettingsManagerPu userSettings,
      IInstallationService installationService,
      IDownloadFilesService downloadFilesService,
      IVersionManager versionManager,
      INotificationManager notificationManager, IEmailService emailService)
    {
      CustomUiUpdater = customUiUpdater;
      UserSettings = userSettings;
      InstallationService = installationService;
      this.VersionManagerService = versionManager;
      DownloadFilesService = downloadFilesService;
      NotificationManager = notificationManager;
      EmailService = emailService;
    }

    public ICustomUiUpdater CustomUiUpdater { get; }
    public IUserSettingsManagerPu UserSettings { get; }
    public IInstallationService InstallationService { get; }
    public IVersionManager VersionManagerService { get; }
    public IDownloadFilesService DownloadFilesService { get; }
    public INotificationManager NotificationManager { get; }
    public IEmailService EmailService { get; }
  }
}
