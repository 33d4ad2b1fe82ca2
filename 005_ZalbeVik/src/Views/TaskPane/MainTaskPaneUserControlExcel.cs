/*
 * Hosts one WPF task pane view inside a Windows Forms control, so that an Excel custom task pane
 * can show it. The constructor only stores the pane kind and the services and adds a docked
 * ElementHost. When the control loads, Initialize picks the view for the kind, builds it from the
 * service provider and sets it as the host's child. A mouse handler on that child keeps keyboard
 * focus in the host. SetHostTaskPane and CleanUp are called from outside to attach the pane and to
 * clear the registration flag.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms.Integration;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.TaskPane;
using ZalbeVik.Model.Interfaces.Services;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.Views.Charts.Mekko;
using ZalbeVik.Views.Charts.Sankey;
using ZalbeVik.Views.Charts.Tornado;
using ZalbeVik.Views.Charts.Waterfall;
using ZalbeVik.Views.Library.Maps;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;

namespace ZalbeVik.Views.TaskPane
{
    /// <summary>
    /// The Windows Forms control Excel's custom task pane holds: one WPF view of the pane's kind,
    /// in an ElementHost.
    /// </summary>
    [ProgId("ZalbeVik.Views.TaskPane.TaskPaneUserControl")]
    [Guid("5C1E8A43-2F0B-4D7E-9A61-3B8D2E7F4A90")]
    [ComVisible(true)]
    public partial class MainTaskPaneUserControlExcel : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Chosen at construction and read once, in Initialize, to pick the single view this
        /// control shows.
        /// </summary>
        private readonly TaskPaneEnum _taskPaneEnum;
        /// <summary>
        /// Source of every service the views need. Services are resolved inside Initialize, not in
        /// the constructor.
        /// </summary>
        private readonly IPuServiceProvider _serviceProvider;
        private readonly ICustomUiUpdater _customUiUpdater;
        /// <summary>
        /// The custom task pane that contains this control, as stored by SetHostTaskPane.
        /// </summary>
        private Microsoft.Office.Tools.CustomTaskPane _hostTaskPane;

        /// <summary>
        /// Cleared by CleanUp. Being protected, it can be set by derived classes.
        /// </summary>
        protected bool IsRegistered { get; set; }

        /// <summary>
        /// Initialize assigns only the property for the current pane kind; the others stay null.
        /// </summary>
        public TaskPaneTabExplorerView TaskPaneTabExplorer { get; set; }
        public TaskPaneLibraryView TaskPaneLibrary { get; set; }
        public TaskPaneMapsView TaskPaneMaps { get; set; }
        public TaskPaneMekkoView TaskPaneMekkoChart { get; set; }
        public TaskPaneSankeyView TaskPaneSankeyChart { get; set; }
        public TaskPaneTornadoView TaskPaneTornadoChart { get; set; }
        public TaskPaneWaterfallView TaskPaneWaterfallChart { get; set; }
        public ElementHost WpfHost { get; set; }

        /// <summary>
        /// Only the empty ElementHost is created here. The pane's view is built in OnLoad, once the
        /// control loads.
        /// </summary>
        internal MainTaskPaneUserControlExcel(TaskPaneEnum taskPaneEnum, IPuServiceProvider serviceProvider, ICustomUiUpdater customUiUpdater)
        {
            InitializeComponent();
            _taskPaneEnum = taskPaneEnum;
            _serviceProvider = serviceProvider;
            _customUiUpdater = customUiUpdater;
            // Dock Fill makes the WPF view follow the pane's size as the user resizes it.
            WpfHost = new ElementHost
                      {
                          Dock = System.Windows.Forms.DockStyle.Fill,
                          AutoSize = true
                      };
            WpfHost.Margin = new System.Windows.Forms.Padding(0);
            // The host is added before any view exists; the view becomes its Child on load.
            Controls.Add(WpfHost);
        }

        /// <summary>
        /// Any exception from Initialize, including an unknown pane kind, is logged and not
        /// rethrown. The pane then stays open with no WPF content.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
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
            // Each case creates one view, stores it in its property and makes it the host's Child.
            // The handler added after the switch relies on Child being set.
            switch (_taskPaneEnum)
            {
                case TaskPaneEnum.Library:
                    // The library view gets each dependency separately, resolved here from the
                    // provider. Its inserter is taken from the Excel inserter service.
                    TaskPaneLibrary = new TaskPaneLibraryView(_serviceProvider.GetService<IExcelInserterService>().OfficeInserter,
                                                              _serviceProvider.GetService<IMessenger>(),
                                                              _serviceProvider.GetService<INotificationManager>(),
                                                              _serviceProvider.GetService<IUserSettingsManagerExcel>(),
                                                              _serviceProvider.GetService<ZaltaVan.Model.UserSettings.IUserSettingsManagerPu>(),
                                                              _serviceProvider.GetService<ZaltaVan.Model.Versions.Office.IOfficeVersionManager>(),
                                                              _serviceProvider.GetService<ZaltaVan.Model.SharedLibraries.Services.ISharedLibrariesService>(),
                                                              _serviceProvider.GetService<ZaltaVan.Model.Download.IDownloadFilesService>(),
                                                              _serviceProvider.GetService<ZaltaVan.Model.Library.IExtensionsLoaderService>());
                    WpfHost.Child = TaskPaneLibrary;
                    break;
                case TaskPaneEnum.Maps:
                    // The maps and chart views receive the provider itself and resolve what they
                    // need. The chart views also get the custom UI updater.
                    TaskPaneMaps = new TaskPaneMapsView(_serviceProvider);
                    WpfHost.Child = TaskPaneMaps;
                    break;
                case TaskPaneEnum.TabExplorer:
                    TaskPaneTabExplorer = new TaskPaneTabExplorerView(_serviceProvider.GetService<IUserSettingsManagerExcel>());
                    WpfHost.Child = TaskPaneTabExplorer;
                    break;
                case TaskPaneEnum.ExcelMekkoChart:
                    TaskPaneMekkoChart = new TaskPaneMekkoView(_serviceProvider, _customUiUpdater);
                    WpfHost.Child = TaskPaneMekkoChart;
                    break;
                case TaskPaneEnum.ExcelSankeyChart:
                    TaskPaneSankeyChart = new TaskPaneSankeyView(_serviceProvider, _customUiUpdater);
                    WpfHost.Child = TaskPaneSankeyChart;
                    break;
                case TaskPaneEnum.ExcelTornadoChart:
                    TaskPaneTornadoChart = new TaskPaneTornadoView(_serviceProvider, _customUiUpdater);
                    WpfHost.Child = TaskPaneTornadoChart;
                    break;
                case TaskPaneEnum.ExcelWaterfallChart:
                    TaskPaneWaterfallChart = new TaskPaneWaterfallView(_serviceProvider, _customUiUpdater);
                    WpfHost.Child = TaskPaneWaterfallChart;
                    break;
                default:
                    // Caught and logged by OnLoad.
                    throw new ArgumentOutOfRangeException(nameof(_taskPaneEnum), _taskPaneEnum, null);
            }

            // handledEventsToo is true, so every click anywhere in the pane moves keyboard focus to
            // the host.
            WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
        }

        public void SetHostTaskPane(Microsoft.Office.Tools.CustomTaskPane taskPane)
        {
            _hostTaskPane = taskPane;
        }

        public void CleanUp()
        {
            // As in the Word pane: repeated calls return here until the flag is set again.
            if (!IsRegistered)
            {
                return;
            }

            IsRegistered = false;
        }

        /// <summary>
        /// The routed event is not marked handled, so the click still reaches the WPF control that
        /// was hit.
        /// </summary>
        private void PreviewMouseDown_Event(object sender, RoutedEventArgs e)
        {
            // Skips the call when the host already has focus, so repeated clicks do not refocus
            // it.
            if (!WpfHost.Focused)
            {
                WpfHost.Focus();
            }
        }
    }
}
