/*
 * Shared base for the add-in's per-host Office applications. It links the host to the service
 * provider, reports the protected state to the notification manager, positions and shows
 * notifications, and seeds template files from embedded resources. Subclasses supply the
 * host-specific members marked abstract, including the free-version notifications that become
 * LimitedNotifications. The Office version is derived from the host process's product version
 * through IOfficeVersionManager and kept once known. On shutdown, temporary folders are cleaned
 * before the subclass's own AddInShutdown runs.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using Microsoft.Office.Core;
using ZaltaVan.Model.Applications;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Versions.Office;
using PuCommon.Model.Helpers;
using PuCommon.Model.IO;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuCommon.Model.Versions.Office;
using ZaltaVan.Views.Common;
using ZaltaVan.Views;
using Microsoft.Office.Tools;
using Log;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Properties;
using PuCommon.Model.Applications;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Office
{
    public abstract class PuOfficeApplication : PuBaseApplication, IPuOfficeApplication, IPuApplication
    {
        private readonly ICustomUiUpdater _customUiUpdater;
        
        private bool _isProtected;
        private OfficeVersionType _officeVersionType;

        protected PuOfficeApplication(IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            _customUiUpdater = customUiUpdater;
            ServiceProvider = serviceProvider;
        }


        public override bool IsProtected
        {
            get { return _isProtected; }
            set
            {
                // Only a real change notifies the notification manager, so setting the same value
                // again sends nothing.
                if (_isProtected != value)
                {
                    _isProtected = value;
                    NotifyNotificationManagerOfUiState();
                }
            }
        }

        public void NotifyNotificationManagerOfUiState()
        {
            var notificationManager = ServiceProvider.GetService<INotificationManager>();
            // Reads IsProtectedOrInSlideShow rather than IsProtected, so a subclass overriding it
            // also marks the UI Unavailable in its extra states.
            notificationManager.ApplicationUiStateChanged(IsProtectedOrInSlideShow ? ApplicationUiState.Unavailable : ApplicationUiState.Available);
        }
        
        public override bool IsProtectedOrInSlideShow => IsProtected;

        public override bool CanSupportAutoScaleProperty => OfficeVersion >= OfficeVersionType.Office2007;

        /// <summary>
        /// Product version of the running host executable, read from its main module on every
        /// access.
        /// </summary>
        public override string Version => FileVersionInfo.GetVersionInfo(Process.GetCurrentProcess().MainModule?.FileName).ProductVersion;
        public abstract bool ActiveOfficeObjectHasWindows { get; }

        public abstract bool HasActiveWindow { get; }

        /// <summary>
        /// Needs a version newer than Office 2003 and at least one window on the active Office
        /// object.
        /// </summary>
        public override bool CanActivateRibbonTab => OfficeVersion > OfficeVersionType.Office2003 && ActiveOfficeObjectHasWindows;

        public override OfficeVersionType OfficeVersion
        {
            get
            {
                // Under unit tests a fixed Office 2013 is returned, and nothing is looked up or
                // stored.
                if (ConstantsUnitTests.UNIT_TESTING)
                {
                    return OfficeVersionType.Office2013;
                }

                // Default acts as "not yet computed": the lookup runs once, and runs again on
                // later reads only if it also returns Default.
                if (_officeVersionType == OfficeVersionType.Default)
                {
                    _officeVersionType = ServiceProvider.GetService<IOfficeVersionManager>().GetStrictOfficeVersionType(Version);
                }
                return _officeVersionType;
            }
        }

        #region Abstract members

        public abstract override bool CanRibbonBeEnabled { get; }

        public abstract bool HasActiveOfficeObject { get; }

        protected abstract void AddInShutdown();

        public abstract string Name { get; }

        public abstract MsoLanguageID ActiveLanguageId { get; }

        public abstract IFeatureUsageKeys FeatureUsageKeys { get; }

        public abstract FontHelper FontHelper { get; }

        public abstract PuCommon.Model.Localization.LanguageManager LanguageManager { get; }

        /// <summary>The notifications a user without a full licence sees now and then.</summary>
        protected abstract System.Collections.Generic.List<NotificationImpl> FreeVersionNotifications { get; }

        protected override System.Collections.Generic.List<NotificationImpl> LimitedNotifications => FreeVersionNotifications;
        #endregion

        public bool ShowStickyNotification(StickyNotification stickyNotification)
        {
            if (stickyNotification is null) {
                return false;
            }

            // The view is built on the UI thread and the task is not awaited, so true means the
            // notification was queued, not that it is on screen; only a null notification gives
            // false.
            var unusedTask = DispatcherContext.Dispatcher.ExecuteOnUIThreadAsync(() =>
            {
                var stickyNotificationView = new StickyNotificationView(stickyNotification);
                DialogHelper.Instance.Show(stickyNotificationView);
                stickyNotificationView.InitializePosition();
            });

            return true;
        }

        public override PuPoint GetNotificationPosition(double topOffset, NotificationPosition notificationPosition)
        {
            double top;
            double left;

            switch (notificationPosition)
            {
                case NotificationPosition.Right:
                    // Example: dialog at Left 100, Top 50, Width 1000, topOffset 20, not maximized
                    // gives left 100+1000-297+5 = 808 and top 50+20-5 = 65; when maximized, left
                    // 803 and top 70.
                    left = DialogHelper.Instance.Left + DialogHelper.Instance.Width - 297d + (WindowState == WindowState.Maximized ? 0 : 5);
                    break;
                case NotificationPosition.Left:
                    left = DialogHelper.Instance.Left + 10d;
                    break;
                default:
                    // Any position other than Right or Left throws.
                    throw new InvalidEnumArgumentException();
            }

            top = DialogHelper.Instance.Top + topOffset - (WindowState != WindowState.Maximized ? 5 : 0);

            return new PuPoint(left, top);
        }

        public override void OpenUserSettings()
        {
            OfficeActions.OpenUserSettings(ServiceProvider, _customUiUpdater);
        }

        #region IPuOfficeApplication Members

        public string UpdatedVersion { get; set; }

        public void ShowNotificationFromServerOrMarketing(Notification serverNotification, IMarketingNotificationsProvider notificationsProvider)
        {
            // A server notification always wins; the provider's random marketing pick is used only
            // when the server sent none.
            var notificationToShow = serverNotification ?? notificationsProvider.GetRandomNotification();

            ServiceProvider.GetService<INotificationManager>().AddNotification(notificationToShow, true);
        }

        public void OnAddInShutdown()
        {
            ApplicationPaths.CleanTempFolders();
            AddInShutdown();
        }

        /// <summary>
        /// A resource under the first add-in prefix goes to MyTemplatesFolder and one under the
        /// second to TemplatesFolder; the prefixes are checked in that order, and any other path is
        /// ignored.
        /// </summary>
        public static void CopyFileIfNotExist(string resourceFilePath)
        {
            if (resourceFilePath.StartsWith(A.G.V(44919)))
            {
                CopyFile(resourceFilePath, A.G.V(44919), OfficeGlobals.Instance.MyTemplatesFolder);
            }
            else if (resourceFilePath.StartsWith(A.G.V(45004)))
            {
                CopyFile(resourceFilePath, A.G.V(45004), OfficeGlobals.Instance.TemplatesFolder);
            }
        }

        private static void CopyFile(string resourceFilePath, string folderAddInName, string folderName)
        {
            // Removing the prefix leaves the target file name, e.g. prefix + "a.pptx" becomes
            // <folder>\a.pptx; Replace removes every occurrence of the prefix, not only the
            // leading one.
            var filename = resourceFilePath.Replace(folderAddInName, string.Empty);
            var path = System.IO.Path.Combine(folderName, filename);
            // An existing file is left untouched, so a copy the user has edited survives later
            // runs.
            if (!System.IO.File.Exists(path))
            {
                var success =EmbeddedResourceHelper.UnStreamAsFile(resourceFilePath, path);
            }
        }

        #endregion
    }
}
