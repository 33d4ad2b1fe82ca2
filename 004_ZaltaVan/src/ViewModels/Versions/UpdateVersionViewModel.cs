/*
 * Offers the user newer application versions and starts installing the latest one. Initialize
 * sorts the known versions newest first and keeps those newer than the running one. It exposes
 * them with a title naming the newest and a flag set when any of them is critical. The update
 * command asks the server for the latest version's URL and MD5, closes the window, and passes them
 * to a background task that installs. If that install fails, a notification can reopen the
 * download link. Initialize must run before Title or Versions are read, since they stay unset
 * until then.
 */
#region

using ZaltaVan.Model.Enums;
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Input;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Server;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuCommon.Model.Versions.Office.PU;
using ZaltaVan.Model.Versions;
using PuCommon.Model.Versions;
using ZaltaVan.ViewModels.Common;
using PuTranslations.Properties;
using ServerManager = ZaltaVan.Model.Helpers.ServerManager;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Serialization;
using ZaltaVan.Model.Helpers;
using ZaltaVan.ViewModels.Interfaces;
using System.Linq;

#endregion

namespace ZaltaVan.ViewModels.Versions
{
	public class UpdateVersionViewModel : MainViewModel, IUpdateVersionViewModel
	{
		private readonly IInstallationService _installationService;
        private readonly INotificationManager _notificationManager;
        private readonly IVersionManager _versionManager;

	    public UpdateVersionViewModel(IInstallationService installationService, IVersionManager versionManager, INotificationManager notificationManager)
		{
			_installationService = installationService;
		    _versionManager = versionManager;
		    _notificationManager = notificationManager;

		    UpdateCommand = RelayCommandFactory.CreateRelayCommand(Update);
		}

        internal void Initialize()
	    {
            try
            {
                var allVersions = _versionManager.SerializedVersions;
                // Sorts newest first by parsing each string as a Version, so "2.10.0" comes before
                // "2.9.1". A malformed version string throws here and is caught below.
                allVersions.Sort((a, b) => new Version(b.Version).CompareTo(new Version(a.Version)));

                var versions = new System.Collections.Generic.List<SerializedVersion>();
                foreach (var item in allVersions)
                {
                    if (_versionManager.IsMoreRecentVersion(item))
                    {
                        versions.Add(item);
                    }
                }

                // The sort puts the newest version at index 0. If no version is newer, indexing
                // throws and is caught, leaving Title, Versions and IsCriticalVersion unset.
                Title = string.Format(Translations.VERSION_X_IS_NOW_AVAILABLE, versions[0].Version);
                Versions = versions;
                IsCriticalVersion = versions.Any(v => v.IsCriticalVersion);
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        public System.Collections.Generic.List<SerializedVersion> Versions { get; private set; }

        public string Title { get; private set; }

        /// <summary>
        /// True when one of the newer versions on offer is flagged critical.
        /// </summary>
        public bool IsCriticalVersion { get; private set; }

        private void Update()
        {
            try
            {
                var latestVersionJson =
                    GetLatestVersionUrlServerResponse.Manage(
                        ServerManager.Instance.ContactPuServer(OfficeGlobals.Instance.GetLatestVersionUrl, new NameValueCollection(),
                            new Model.ClientContext.UserClientContext()));
                // An unmanaged response means the server gave no usable answer, so the user is
                // notified and nothing is downloaded.
                if (!latestVersionJson.IsManaged)
                {
                    _notificationManager.AddNotification(ServerNotifications.SystemFailedToContactTheServerNotification, true);
                    Close();
                    return;
                }

                // The dialog closes before the download task starts, so the install runs with the
                // window already gone.
                Close();

                // The tuple is boxed as the task state, and DownloadUpdateAsync must unbox it with
                // the same three-string shape: version, URL, MD5.
                var eventArgs = (latestVersionJson.Version, latestVersionJson.VersionUrl, latestVersionJson.VersionMd5);
                Task.Factory.StartNew(DownloadUpdateAsync, eventArgs);
            }
            catch (Exception ex)
            {
                ex.Error();
                Close();
            }
        }

        private void DownloadUpdateAsync(object state)
        {
            try
            {
                // The cast must match the tuple built in Update: Item1 is the version, Item2 the
                // URL and Item3 the MD5.
                var eventArgs = (ValueTuple<string, string, string>) state;
                // On failure, the error notification carries a click action that opens the same
                // URL in the browser for a manual download.
                if (!_installationService.TryInstallFromUrl(eventArgs.Item1, eventArgs.Item2, eventArgs.Item3, true))
                {
                    _notificationManager.AddNotification(new Notification(Translations.NOTIFICATION_TEXT_SOMETHING_WENT_WRONG_DURING_ZALTAVAN_UPDATE_PLEASE_CLICK_HERE_TO_RE_DOWNLOAD_THE_UPDATE,
                            Translations.NOTIFICATION_TITLE_SOMETHING_WENT_WRONG_DURING_ZALTAVAN_UPDATE_PLEASE_CLICK_HERE_TO_RE_DOWNLOAD_THE_UPDATE, NotificationType.Error,
                            () => OpenDownloadLink(eventArgs.Item2)),
                        true);
                }
            }
            catch (Exception ex)
            {
                ex.Error();
            }
        }

        private static Process OpenDownloadLink(string url)
        {
            // Only absolute http or https URLs are launched. Anything else returns null and opens
            // nothing.
            if (Uri.TryCreate(url, UriKind.Absolute, out var uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                return Process.Start(uri.AbsoluteUri);
            }

            return null;
        }

        public ICommand UpdateCommand { get; }

        #region LaterCommand

        private ICommand _LaterCommand;

        public ICommand LaterCommand
        {
            // Created on first read and reused afterwards.
            get { return _LaterCommand ?? (_LaterCommand = RelayCommandFactory.CreateRelayCommand(Close)); }
        }

        #endregion
    }
}
