/*
 * Static Word actions that the Word action manager calls from its button handlers. They open the
 * find and shortcut dialogs, show task panes through services resolved from the given provider,
 * edit a map design and send the document as an attachment.
 */
using System;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Managers;
using ZaltaVan.Model.TaskPane;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.Managers;
using CalreNix.Views;
using PuCommon.Model.Notifications;
using PuCommon.Properties;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using PuCommon.Views;
using ZaltaVan.Views;
using ZaltaVan.ViewModels.TaskPane;

namespace CalreNix.Model.Helpers
{
    class ActionsWord : Actions
    {
        #region Methods

        /// <summary>
        /// Order matters: extensions are downloaded and the startup library is set before the pane
        /// is toggled, so the pane opens on the requested library. The finally block hides the
        /// progress indicator even when a step throws, though the exception itself still reaches
        /// the caller.
        /// </summary>
        internal static void ToggleLibraryPane(bool isPressed, LibraryType libraryType, IPuServiceProvider serviceProvider)
        {
            try {
                ExtensionManager.DownloadExtensionsIfNeeded();
                ProgressManager.Show(Translations.OPENING_LIBRARY);
                serviceProvider.GetService<IOfficeInserterService>().SetStartupLibrary(libraryType);
                serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.Library, isPressed);
            } finally {
                ProgressManager.Hide();
            }
        }

        public static void ToggleTabExplorerPane(bool isPressed, IPuServiceProvider serviceProvider)
        {
            serviceProvider.GetService<ITaskPaneManagerService>().ToggleTaskPaneVisibility(TaskPaneEnum.TabExplorer, true);
        }





        public static void Find()
        {
            WordFindView view = new WordFindView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }

        public static void OpenShortCuts()
        {
            ShortCutWordView view = new ShortCutWordView();
            DialogHelper.Instance.ShowAsOfficeDialog(view);
        }


        /// <summary>
        /// Errors are logged and swallowed, so a failed map edit never reaches the ribbon callback.
        /// </summary>
        internal static void EditMapDesign(IPuServiceProvider serviceProvider)
        {
            try {
                ((IMapService) serviceProvider.GetService<IMapService>()).EditMapDesign();
            } catch (Exception ex) {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Runs the document manager's send under a progress indicator labelled with the translated
        /// text.
        /// </summary>
        internal static void SendAsAttachment()
        {
            ProgressManager.Start(Translations.SEND_DOCUMENT_AS_ATTACHMENT, () => DocumentManager.Instance.SendAsAttachment());
        }

        #endregion
    }
}
