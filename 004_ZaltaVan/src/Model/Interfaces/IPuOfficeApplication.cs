/*
 * Extends the shared application contract with Office-specific state: version and host
 * application, protection and slide show state, ribbon and window availability, task panes, the
 * active language, notifications, settings and shutdown.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.Notifications;
using PuCommon.Model.Enums;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Applications;

namespace ZaltaVan.Model.Interfaces {
    public interface IPuOfficeApplication : IPuApplication {
        /// <summary>
        /// Settable, unlike Version below.
        /// </summary>
        string UpdatedVersion { get; set; }

        OfficeVersionType OfficeVersion { get; }

        OfficeApplication OfficeApplication { get; }

        IFeatureUsageKeys FeatureUsageKeys { get; }

        void ShowNotificationFromServerOrMarketing(Notification serverNotification, IMarketingNotificationsProvider notificationsProvider);

        /// <summary>
        /// One flag covers either case; IsProtected below is settable and is named for protection
        /// only.
        /// </summary>
        bool IsProtectedOrInSlideShow { get; }

        bool CanSupportAutoScaleProperty { get; }

        /// <summary>
        /// Not every Office version can activate a ribbon tab from code, so check this before
        /// SelectZaltaVanTab.
        /// </summary>
        bool CanActivateRibbonTab { get; }

        string Version { get; }

        string Name { get; }

        bool IsProtected { get; set; }

        CustomTaskPaneCollection CustomTaskPanes { get; set; }

        bool HasActiveOfficeObject { get; }

        bool CanRibbonBeEnabled { get; }

        bool HasActiveWindow { get; }

        MsoLanguageID ActiveLanguageId { get; }

        /// <summary>
        /// Returns whether the sticky notification was shown.
        /// </summary>
        bool ShowStickyNotification(StickyNotification stickyNotification);

        void OnAddInShutdown();

        void NotifyNotificationManagerOfUiState();

        void OpenUserSettings();

        int Hwnd { get; }
    }
}
