/*
 * A Windows Forms user control, exposed to COM, hosts one WPF view inside an Office custom task
 * pane for Word. The constructor stores the pane kind and service provider and adds a docked
 * ElementHost. The WPF view is only built when the control loads: the pane kind picks the view,
 * and the provider supplies its services. Each view gets a mouse-down handler that moves focus to
 * the host, and errors while building are logged instead of leaving OnLoad.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms.Integration;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Office.Tools;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.TaskPane;
using ZaltaVan.Views.TaskPane;
using CalreNix.Model.Interfaces.Services;
using CalreNix.Model.UserSettings;
using CalreNix.ViewModels.Library.Maps;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;

namespace CalreNix.Views.TaskPane
{
    [ProgId("CalreNix.Views.TaskPane.TaskPaneUserControl")]
    [Guid("76E2ABB4-847F-4ECD-8406-13559F4B8CC7")]
    [ComVisible(true)]
    public partial class MainTaskPaneUserControlWord : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Holds the Office pane this control sits in; it is set after construction through
        /// SetHostTaskPane.
        /// </summary>
        private CustomTaskPane _hostTaskPane;
        private readonly TaskPaneEnum _taskPaneEnum;
        /// <summary>
        /// Source of every service the views need; it is queried only in Initialize, when the
        /// control loads.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;

        public TaskPaneTabExplorerView TaskPaneTabExplorer { get; set; }
        public TaskPaneLibraryView TaskPaneLibrary { get; set; }
        public TaskPaneMapsView TaskPaneMaps { get; set; }
        public ElementHost WpfHost { get; set; }
        protected bool IsRegistered { get; set; }

        public MainTaskPaneUserControlWord(TaskPaneEnum taskPaneEnum, IPuServiceProvider serviceProvider)
        {
            InitializeComponent();
            _taskPaneEnum = taskPaneEnum;
            _serviceProvider = serviceProvider;
            // Filling the whole control with zero margin lets the WPF view resize with the pane.
            WpfHost = new ElementHost
                      {
                          Dock = System.Windows.Forms.DockStyle.Fill,
                          AutoSize = true
                      };
            WpfHost.Margin = new System.Windows.Forms.Padding(0);
            Controls.Add(WpfHost);
        }

        public void SetHostTaskPane(CustomTaskPane taskPane)
        {
            _hostTaskPane = taskPane;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Views are created here rather than in the constructor, so services are resolved only
            // on first load. Any exception, including an unknown pane kind, is logged and
            // swallowed, which leaves the host without a child.
            try
            {
                Initialize();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void Initialize()
        {
            // Each case builds one view, sets it as the host's child and attaches the same focus
            // handler. Any other pane kind throws ArgumentOutOfRangeException.
            switch (_taskPaneEnum)
            {
                case TaskPaneEnum.Library:
                    TaskPaneLibrary = new TaskPaneLibraryView(_serviceProvider.GetService<IWordInserterService>().OfficeInserter,
                                                              _serviceProvider.GetService<IMessenger>(),
                                                              _serviceProvider.GetService<INotificationManager>(),
                                                              _serviceProvider.GetService<IUserSettingsManagerWord>(),
                                                              _serviceProvider.GetService<ZaltaVan.Model.UserSettings.IUserSettingsManagerPu>(),
                                                              _serviceProvider.GetService<ZaltaVan.Model.Versions.Office.IOfficeVersionManager>(),
                                                              _serviceProvider.GetService<ZaltaVan.Model.SharedLibraries.Services.ISharedLibrariesService>(),
                                                              _serviceProvider.GetService<ZaltaVan.Model.Download.IDownloadFilesService>(),
                                                              _serviceProvider.GetService<ZaltaVan.Model.Library.IExtensionsLoaderService>());
                    WpfHost.Child = TaskPaneLibrary;
                    // The trailing true registers the handler even for presses that inner controls
                    // have already marked handled, so every press inside the view reaches it.
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.Maps:
                    // The maps view model takes the whole provider and resolves its own services,
                    // unlike the library view, which receives each service separately.
                    var libraryMaps = new WordTaskPaneMapsViewModel(_serviceProvider);
                    TaskPaneMaps = new TaskPaneMapsView(libraryMaps);
                    WpfHost.Child = TaskPaneMaps;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.TabExplorer:
                    TaskPaneTabExplorer = new TaskPaneTabExplorerView(_serviceProvider.GetService<IUserSettingsManagerWord>());
                    WpfHost.Child = TaskPaneTabExplorer;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(_taskPaneEnum), _taskPaneEnum, null);
            }
        }
        
        /// <summary>
        /// On any mouse press inside the WPF view, this gives keyboard focus to the Windows Forms
        /// host. It does nothing when the host already has focus.
        /// </summary>
        private void PreviewMouseDown_Event(object sender, RoutedEventArgs e)
        {
            if (!WpfHost.Focused)
            {
                WpfHost.Focus();
            }
        }

        /// <summary>
        /// Clears the registration flag; it returns at once when the flag is already false, so
        /// repeated calls have no further effect.
        /// </summary>
        public void CleanUp()
        {
            if (!IsRegistered)
            {
                return;
            }

            IsRegistered = false;
        }
    }
}
