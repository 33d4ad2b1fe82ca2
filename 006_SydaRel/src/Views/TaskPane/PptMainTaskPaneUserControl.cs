/*
 * Implements a COM-visible WinForms user control that serves as a task pane and hosts exactly one
 * WPF view inside an ElementHost. The view is chosen by the TaskPaneEnum given at construction,
 * but it is built in OnLoad rather than in the constructor. Any exception during that build is
 * logged instead of thrown. A preview mouse handler on the hosted view moves WinForms focus to the
 * host. Dispose releases the container and the agenda view.
 */
using DocumentFormat.OpenXml;
using GalaSoft.MvvmLight.Messaging;
using ZaltaVan.Model.Actions;
using ZaltaVan.Model.Download;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.SharedLibraries.Services;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.Model.Versions.Office;
using ZaltaVan.Views.TaskPane;
using SydaRel.Model.Inserter;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.Library.Maps;
using SydaRel.Views.Agenda;
using SydaRel.Views.Clean.Cleaner;
using SydaRel.Views.Links;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Resources;
using PuOfficeComWrapper.Office;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using UserControl = System.Windows.Forms.UserControl;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Views.TaskPane
{
    /// <summary>
    /// The fixed Guid and ProgId are the identity COM uses for this class. Changing them changes
    /// how the control is registered and found.
    /// </summary>
    [Guid("E0148E35-386F-4217-9CEB-5B425B6C1D5C")]
    [ProgId("SydaRel.Views.TaskPane.TaskPaneUserControl")]
    [ComVisible(true)]
    public class PptMainTaskPaneUserControl : UserControl
    {
        private readonly IPuServiceProvider _serviceProvider;
        /// <summary>
        /// Read only in Initialize to decide which WPF view fills the host.
        /// </summary>
        private readonly TaskPaneEnum _taskPaneEnum;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// InitializeComponent sets the control's auto-size and zero size first. The ElementHost is
        /// then added docked to fill, so the WPF view takes all the space the pane gives.
        /// </summary>
        public PptMainTaskPaneUserControl(TaskPaneEnum taskPaneEnum, IPuServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            InitializeComponent();
            _taskPaneEnum = taskPaneEnum;

            // The suspend and resume pair batches the layout for adding the host.
            // ResumeLayout(false) does not force an immediate layout pass.
            SuspendLayout();
            WpfHost = new ElementHost
            {
                Dock = DockStyle.Fill,
                AutoSize = true,
                Margin = new Padding(0)
            };

            Controls.Add(WpfHost);
            ResumeLayout(false);
        }

        /// <summary>
        /// Initialize sets only the property that matches _taskPaneEnum. The other view properties
        /// stay null.
        /// </summary>
        public TaskPaneAgendaView TaskPaneAgenda { get; set; }

        public TaskPaneTabExplorerView TaskPaneTabExplorer { get; set; }

        public TaskPaneLibraryView TaskPaneLibrary { get; set; }

        public TaskPaneMapsView TaskPaneMaps { get; set; }

        public TaskPaneCleanerManagerView TaskPaneCleanerManager { get; set; }

        public TaskPaneExcelPptLinkManagerView TaskPaneExcelPptLinkManager { get; set; }

        public ElementHost WpfHost { get; set; }

        protected bool IsRegistered { get; set; }

        /// <summary>
        /// Building the view here means the services are resolved only once the control loads.
        /// Because the exception is only logged, a failed build leaves WpfHost without a child and
        /// does not break the host.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            try
            {
                Initialize();
            }
            catch (Exception ex)
            {
                PuCommon.Model.Logging.LogHelper.Error(ex);
            }
        }

        private void Initialize()
        {
            // Resolved before the switch because both the Library and TabExplorer cases use it.
            IUserSettingsManagerPpt userSettingsManagerPpt = _serviceProvider.GetService<IUserSettingsManagerPpt>();

            switch (_taskPaneEnum)
            {
                case TaskPaneEnum.Library:
                    TaskPaneLibrary = new TaskPaneLibraryView(_serviceProvider.GetService<IPptInserterService>().OfficeInserter,
                        _serviceProvider.GetService<IMessenger>(), _serviceProvider.GetService<INotificationManager>(), userSettingsManagerPpt,
                        _serviceProvider.GetService<IOfficeColorProvider>(), _serviceProvider.GetService<IOfficeColorManager>(),
                        _serviceProvider.GetService<IUserSettingsManagerPu>(), _serviceProvider.GetService<IOfficeVersionManager>(),
                        _serviceProvider.GetService<ISharedLibrariesService>(), _serviceProvider.GetService<IDownloadFilesService>(),
                        _serviceProvider.GetService<IExtensionsLoaderService>());

                    WpfHost.Child = TaskPaneLibrary;
                    // Passing true for handledEventsToo makes the focus handler run even when a
                    // child element has already marked the mouse press handled.
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.Maps:
                    // The maps view model receives the whole service provider and resolves what it
                    // needs on its own.
                    PptTaskPaneMapsViewModel pptTaskPaneMapsViewModel = new PptTaskPaneMapsViewModel(_serviceProvider);
                    TaskPaneMaps = new TaskPaneMapsView(pptTaskPaneMapsViewModel);
                    WpfHost.Child = TaskPaneMaps;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;

                case TaskPaneEnum.TabExplorer:
                    TaskPaneTabExplorer = new TaskPaneTabExplorerView(userSettingsManagerPpt,
                        _serviceProvider.GetService<INotificationManager>());

                    WpfHost.Child = TaskPaneTabExplorer;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.Agenda:
                    TaskPaneAgenda = new TaskPaneAgendaView(_serviceProvider);
                    WpfHost.Child = TaskPaneAgenda;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.Cleaner:
                    TaskPaneCleanerManager = new TaskPaneCleanerManagerView(_serviceProvider);
                    WpfHost.Child = TaskPaneCleanerManager;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                case TaskPaneEnum.LinkManager:
                    TaskPaneExcelPptLinkManager = new TaskPaneExcelPptLinkManagerView(_serviceProvider);
                    WpfHost.Child = TaskPaneExcelPptLinkManager;
                    WpfHost.Child.AddHandler(UIElement.PreviewMouseDownEvent, new RoutedEventHandler(PreviewMouseDown_Event), true);
                    break;
                default:
                    // Reached for any enum value without a case. OnLoad catches this exception and
                    // logs it, so the pane stays empty.
                    throw new ArgumentOutOfRangeException(nameof(_taskPaneEnum), _taskPaneEnum, null);
            }
        }

        /// <summary>
        /// A click inside the WPF content does not move WinForms focus by itself. Focusing the
        /// ElementHost lets keyboard input reach the hosted view. The Focused check skips redundant
        /// Focus calls.
        /// </summary>
        private void PreviewMouseDown_Event(object sender, RoutedEventArgs e)
        {
            if (WpfHost.Focused == false)
            {
                WpfHost.Focus();
            }
        }

        /// <summary>
        /// Clears IsRegistered. When the flag is already false, the call returns at once and
        /// changes nothing.
        /// </summary>
        public void CleanUp()
        {
            if (IsRegistered == false)
            {
                return;
            }

            IsRegistered = false;
        }

        /// <summary>
        /// Components are disposed only when disposing is true and the container exists. The agenda
        /// view is disposed after the base call whenever it was created. The other hosted views are
        /// not disposed here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
            TaskPaneAgenda?.Dispose();
        }

        /// <summary>
        /// GrowAndShrink auto-sizing with a zero starting size and margin lets the control take its
        /// size from its content and the pane. Font auto-scaling uses a 6 by 13 base.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Margin = new System.Windows.Forms.Padding(0);
            Name = nameof(PptMainTaskPaneUserControl);
            Size = new System.Drawing.Size(0, 0);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
