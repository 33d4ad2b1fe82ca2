/*
 * Shows the shape library list inside the library task pane. The constructor builds and
 * initializes its view model and subscribes to pane width messages through the messenger. Each
 * message with a positive width resizes the shape list to match the pane. Any failure during setup
 * is logged rather than thrown, so the control can still be created without a working view model.
 */
using System;
using System.Windows.Controls;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Messages;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.Library;
using ZaltaVan.Views.Library;
using SydaRel.ViewModels.Library.Shapes;
using PuCommon.Model.Logging;

namespace SydaRel.Views.Library.Shapes
{
    /// <summary>
    /// Interaction logic for InsertShapesView.xaml
    /// </summary>
    public partial class InsertShapesView : LibraryUserControl
    {
        #region Constructors

        public InsertShapesView(IOfficeInserter officeInserter, GalaSoft.MvvmLight.Messaging.IMessenger messenger, IUserSettingsManagerPu userSettingsPu, IExtensionsLoaderService extensionsLoaderService,
            PuCommon.Model.Notifications.INotificationManager notificationManager)
        {
            // If any step throws, the error is logged and later steps are skipped. The control may
            // then have no DataContext or width subscription.
            try
            {
                InitializeComponent();
                var viewModel = new InsertShapesViewModel(officeInserter, userSettingsPu, extensionsLoaderService, notificationManager);
                // The view model is initialized before it becomes the DataContext, so bindings see
                // its prepared state.
                viewModel.Initialize();
                DataContext = viewModel;
                // The messenger registers this control as the recipient. From then on, each
                // LibraryTaskPaneWidth message calls LibrarySizeChanged.
                messenger.Register<LibraryTaskPaneWidth>(this, LibrarySizeChanged);
            }
            catch (Exception e)
            {
                PuCommon.Model.Logging.LogHelper.Error(e);
            }
        }

        #endregion

        #region Properties and indexers

        public override string PuTitle => PuTranslations.Properties.Translations.SHAPES;

        #endregion

        #region Methods

        private void LibrarySizeChanged(LibraryTaskPaneWidth libraryTaskPaneWidth)
        {
            // Widths of zero or less are ignored, so the list keeps its last width.
            if (libraryTaskPaneWidth.Width <= 0) return;
            ListShapes.Width = libraryTaskPaneWidth.Width;
        }

        #endregion
    }
}
