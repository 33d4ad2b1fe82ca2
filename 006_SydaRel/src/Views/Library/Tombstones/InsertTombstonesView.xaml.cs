/*
 * Builds a tombstones service from the injected settings, download, library, slide, presentation
 * and interop helpers, then wraps it in the view model. The view model is initialized and bound,
 * and the control then listens for library pane width messages to size the tombstone list.
 */
using System;
using GalaSoft.MvvmLight.Messaging;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Messages;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Views.Library;
using SydaRel.Model.COM;
using SydaRel.Model.Library.Tombstones;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Library.Tombstones;

namespace SydaRel.Views.Library.Tombstones
{
    /// <summary>
    /// The tombstones library pane: the tombstones of the shared libraries, read and inserted through
    /// the tombstones service; follows the library pane's width.
    /// </summary>
    internal partial class InsertTombstonesView : LibraryUserControl
    {
        public InsertTombstonesView(IUserSettingsManagerPpt userSettingsPpt, IMessenger messenger, INotificationManager notificationManager, IPptApplication pptApplication,
            IUserSettingsManagerPu userSettingsPu, IDownloadFilesService downloadFilesService, ISharedLibrariesService sharedLibrariesService, ISlideHelper slideHelper,
            IPresentationHelper presentationHelper, ITombstonesInteropHelper tombstonesInteropHelper)
        {
            // A failure at any step is logged and not rethrown. The pane still appears but may
            // lack its view model or width subscription.
            try
            {
                InitializeComponent();
                // A new service is created for each view, and nothing here shares it with other
                // panes.
                var tombstonesService = new TombstonesService(userSettingsPpt, userSettingsPu, downloadFilesService, sharedLibrariesService, notificationManager, slideHelper, presentationHelper, tombstonesInteropHelper);
                var viewModel = new InsertTombstonesViewModel(tombstonesService, userSettingsPpt, notificationManager, pptApplication, presentationHelper);
                viewModel.Initialize();
                DataContext = viewModel;
                // Registration happens with this control as recipient and after the view model is
                // set, so a width message only reaches a fully built pane.
                messenger.Register<LibraryTaskPaneWidth>(this, LibrarySizeChanged);
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        public override string PuTitle => PuTranslations.Properties.Translations.INSERT_TOMBSTONES;

        private void LibrarySizeChanged(LibraryTaskPaneWidth libraryTaskPaneWidth)
        {
            // Widths of 0 or less are skipped. A message of 280 sets the list width to 280.
            if (libraryTaskPaneWidth.Width <= 0) return;
            ListTombstones.Width = libraryTaskPaneWidth.Width;
        }
    }
}
