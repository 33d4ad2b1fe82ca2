using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using ZaltaVan.Model.FeatureUsages;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.ViewModels.Notifications;
using ZaltaVan.Model.Applications;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Versions.Office;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Enums;
using PuCommon.Model.Applications;

namespace ZaltaVan.Model.Office
{
    /// <summary>
    /// Contract for the Office host the add-in runs in, extending the general application contract
    /// with Office version, ribbon, task pane and window state.
    /// </summary>
    public interface IPuOfficeApplication : IPuApplication
    {
        OfficeVersionType OfficeVersion { get; }
        OfficeApplication OfficeApplication { get; }
        IFeatureUsageKeys FeatureUsageKeys { get; }
        /// <summary>
        /// Combined flag for callers that must skip work while the document is protected or a slide
        /// show is running.
        /// </summary>
        bool IsProtectedOrInSlideShow { get; }
        bool CanSupportAutoScaleProperty { get; }
        bool CanActivateRibbonTab { get; }
        string Version { get; }
        string Name { get; }
        /// <summary>
        /// Settable, so the protection state is written from outside rather than only read from
        /// Office.
        /// </summary>
        bool IsProtected { get; set; }
        CustomTaskPaneCollection CustomTaskPanes { get; set; }
        bool HasActiveOfficeObject { get; }
        bool CanRibbonBeEnabled { get; }
        bool HasActiveWindow { get; }

        /// <summary>
        /// Returns whether the sticky notification was shown.
        /// </summary>
        bool ShowStickyNotification(StickyNotification stickyNotification);

        MsoLanguageID ActiveLanguageId { get; }


        /// <summary>
        /// Called when the add-in shuts down.
        /// </summary>
        void OnAddInShutdown();

        void NotifyNotificationManagerOfUiState();
    }
}
