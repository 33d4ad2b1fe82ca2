/*
 * Manages the PowerPoint add-in's custom task panes, one set per open presentation. Each pane type
 * gets a descriptor built from its title, dock side and a saved or default size, kept in
 * TaskPaneStorage under its presentation, while the Office panes themselves sit in the inherited
 * AttachedCustomTaskPanes, keyed by the active presentation through ActiveOfficeObject. Toggle and
 * show requests resolve or build the descriptor, create the Office pane through the base class
 * when none is attached, and then initialize the pane's WPF view. The overrides here build the
 * Office pane, pick its child view, hook its size events and release it. Size changes are written
 * back to user settings so the next pane opens at the size the user left it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Messages;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Services;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.TaskPane;
using ZaltaVan.Views.TaskPane;
using SydaRel.Model.Agenda;
using SydaRel.Model.Clean.Cleaner;
using SydaRel.Model.Exceptions;
using SydaRel.Model.Helpers;
using SydaRel.Model.Links;
using SydaRel.Model.Messages;
using SydaRel.Model.UserSettings;
using SydaRel.ViewModels.TaskPane;
using SydaRel.Views.Agenda;
using SydaRel.Views.Clean.Cleaner;
using SydaRel.Views.Links;
using SydaRel.Views.TaskPane;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;
using PuCommon.Model.Notifications;
using PuOfficeComWrapper.Ppt;
using EventHandler = System.EventHandler;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;

namespace SydaRel.Model.TaskPanes
{
    internal class TaskPaneManagerPpt : TaskPaneManager, ITaskPaneManager
    {
        #region Fields

        /// <summary>
        /// Helpers resolved once in the constructor; they supply the Agenda, Cleaner and Link
        /// Manager pane titles that GetTaskPaneObject uses.
        /// </summary>
        private readonly IAgendaHelper _agendaHelper;
        private readonly ICleanerManager _cleanerManager;
        private readonly IExcelPptLinkHelper _excelPptLinkHelper;
        private readonly IMessenger _messenger;
        private readonly IPuServiceProvider _serviceProviderPpt;
        /// <summary>
        /// Holds the saved pane widths and heights, which the size handlers write and
        /// GetTaskPaneObject reads.
        /// </summary>
        private readonly IUserSettingsManagerPpt _userSettingsPpt;

        /// <summary>
        /// Pane descriptors grouped by presentation, then by pane type. GetTaskPaneObject keeps any
        /// pane type with a given title under at most one presentation, so opening a pane in one
        /// presentation drops the whole entry of a presentation that held a pane of that type and
        /// title.
        /// </summary>
        private Dictionary<IPptPresentation, Dictionary<TaskPaneEnum, TaskPaneObjectPpt>> TaskPaneStorage { get; set; }

        #endregion Fields

        #region Constructors

        public TaskPaneManagerPpt(IPuServiceProvider serviceProviderPpt, ICustomUiUpdater customUiUpdater) : base(
            customUiUpdater)
        {
            TaskPaneStorage = new Dictionary<IPptPresentation, Dictionary<TaskPaneEnum, TaskPaneObjectPpt>>();

            _serviceProviderPpt = serviceProviderPpt;
            _userSettingsPpt = serviceProviderPpt.GetService<IUserSettingsManagerPpt>();
            _messenger = serviceProviderPpt.GetService<IMessenger>();
            _agendaHelper = serviceProviderPpt.GetService<IAgendaHelper>();
            _cleanerManager = serviceProviderPpt.GetService<ICleanerManager>();
            _excelPptLinkHelper = serviceProviderPpt.GetService<IExcelPptLinkHelper>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The active window is the window the new Office pane is attached to; when it is null,
        /// CreateCustomTaskPane passes Type.Missing instead.
        /// </summary>
        protected override object TaskPaneHolderObject => ConstantsPpt.Instance.Application.ActiveWindow;
        /// <summary>
        /// Key of the base AttachedCustomTaskPanes map. It gives the same active presentation that
        /// TaskPaneStorage is keyed by, and is null when there is no Application.
        /// </summary>
        protected override object ActiveOfficeObject => ConstantsPpt.Instance.Application?.ActivePresentation;

        #endregion Properties

        #region Public Methods and Operators

        /// <summary>
        /// Runs the toggle through the dispatcher so the pane is changed on the UI thread; the
        /// Async variant returns the dispatcher's task instead.
        /// </summary>
        public override void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed)
        {
            DispatcherContext.Dispatcher.ExecuteOnUIThread(() => { ToggleTaskPaneVisibilityImpl(taskPaneEnum, isPressed); });
        }

        public override Task ToggleTaskPaneVisibilityAsync(TaskPaneEnum taskPaneEnum, bool isPressed)
        {
            return DispatcherContext.Dispatcher.ExecuteOnUIThreadAsync(() =>
            {
                ToggleTaskPaneVisibilityImpl(taskPaneEnum, isPressed);
            });
        }

        /// <summary>
        /// Resolves the active presentation's descriptor, building it on first use, then shows it.
        /// </summary>
        public override void ShowTaskPane(TaskPaneEnum taskPaneEnum)
        {
            var taskPaneObject = GetTaskPaneObject(taskPaneEnum);
            ShowTaskPane(taskPaneObject);
        }

        /// <summary>
        ///     Creates or Shows the taskPaneObject based on its present or not
        /// </summary>
        /// <param name="taskPaneObject"></param>
        public override void ShowTaskPane(TaskPaneObject taskPaneObject)
        {
            // A presentation with no attached panes leaves taskPanes null, so both lookups are
            // guarded.
            AttachedCustomTaskPanes.TryGetValue(
                ActiveOfficeObject,
                out Dictionary<TaskPaneEnum, CustomTaskPane> taskPanes);

            CustomTaskPane existingTaskPane = null;
            if (taskPanes != null)
            {
                taskPanes.TryGetValue(taskPaneObject.Type, out existingTaskPane);
            }

            // When a pane of this type is already attached, it is removed first. RemoveTaskPane
            // also drops the descriptor from TaskPaneStorage, so GetTaskPaneObject builds a fresh
            // descriptor with a new user control for the recreated pane. If RemoveTaskPane fails
            // partway, it logs the error, and the descriptor may still be found and reused.
            if (existingTaskPane != null)
            {
                RemoveTaskPane(taskPaneObject);
                //If something goes wrong while creating the custom task pane, try to remove it and recreate it
                var taskPaneObj = GetTaskPaneObject(taskPaneObject.Type);
                base.CreateTaskPane(taskPaneObj);
            }
            else
            {
                base.CreateTaskPane(taskPaneObject);
            }
        }

        /// <summary>
        /// True when any presentation, not only the active one, holds a descriptor of this type.
        /// </summary>
        public bool IsTaskPanePresent(TaskPaneEnum taskPaneEnum)
        {
            var contains = false;
            foreach (var kvp in TaskPaneStorage)
            {
                if (kvp.Value.TryGetValue(taskPaneEnum, out _))
                {
                    contains = true;
                    break;
                }
            }

            return contains;
        }

        /// <summary>
        ///     Checks if a custom taskPane is visible Takes in the enum of the taskPane wanted. Task panes are
        ///     unique based on ppt presentation so assumes that each type is unique only within a ppt presentation
        /// </summary>
        /// <param name="taskPane"></param>
        /// <returns></returns>
        public bool IsTaskPaneVisible(TaskPaneEnum taskPane)
        {
            // Only the active presentation's descriptors are searched; a pane of this type in
            // another presentation counts as not visible.
            if (!TryGetTaskPaneInActivePresentation(taskPane, out var taskPaneObject))
            {
                return false;
            }

            return IsTaskPaneVisible(taskPaneObject);
        }

        public bool IsTaskPaneVisible(
            TaskPaneEnum taskPane,
            string taskPaneTitle)
        {
            // This throws if no presentation holds this panel type with that title. A presentation
            // that lacks this type is skipped, and the pane read back is the one of the type asked.
            var taskPaneDict =
            TaskPaneStorage.First(tp => tp.Value.TryGetValue(taskPane, out var pane) && pane.Title == taskPaneTitle);
            taskPaneDict.Value.TryGetValue(taskPane, out var taskPaneObject);
            return IsTaskPaneVisible(taskPaneObject);
        }

        /// <summary>
        /// Besides finding the descriptor under the active presentation, this checks that the
        /// presentation recorded in the descriptor at creation equals the active one.
        /// </summary>
        public bool IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum taskPane)
        {
            if (!TryGetTaskPaneInActivePresentation(taskPane, out var taskPaneObject))
            {
                return false;
            }

            return IsTaskPaneVisible(taskPaneObject) &&
                taskPaneObject.Presentation.Equals(ConstantsPpt.Instance.Application.ActivePresentation);
        }
        #endregion Public Methods and Operators

        #region Methods

        /// <summary>
        /// Three cases. A live attached pane is shown or hidden, and is initialized when shown. No
        /// attached pane means one is created and initialized, whatever isPressed says. An attached
        /// pane whose control is disposed makes the active presentation's entries be dropped and
        /// the toggle be retried.
        /// </summary>
        private void ToggleTaskPaneVisibilityImpl(TaskPaneEnum taskPaneEnum, bool isPressed)
        {
            // Resolved before the attached-pane lookup so that a descriptor exists for the create
            // branch below.
            var taskPaneObject = GetTaskPaneObject(taskPaneEnum);
            AttachedCustomTaskPanes.TryGetValue(
                ActiveOfficeObject,
                out Dictionary<TaskPaneEnum, CustomTaskPane> taskPanes);

            CustomTaskPane customTaskPane = null;
            if (taskPanes != null)
            {
                taskPanes.TryGetValue(taskPaneEnum, out customTaskPane);
            }

            if (customTaskPane != null)
            {
                // The Office pane outlives its WinForms control, so a disposed control means the
                // pane can no longer be used.
                if (customTaskPane.Control.IsDisposed)
                {
                    // Both maps lose the active presentation's whole entry, every pane type
                    // included, not just this one. The retry then finds nothing attached, so
                    // GetTaskPaneObject builds a new descriptor and the create branch runs. The
                    // retry goes back through the dispatcher rather than calling the Impl method
                    // directly.
                    AttachedCustomTaskPanes.Remove(ActiveOfficeObject);
                    TaskPaneStorage.Remove(ConstantsPpt.Instance.Application.ActivePresentation);
                    ToggleTaskPaneVisibility(taskPaneEnum, isPressed);
                }
                else
                {
                    // Hiding a pane leaves its view as it is; only showing it calls
                    // InitializeTaskPane again.
                    customTaskPane.Visible = isPressed;
                    if (isPressed)
                    {
                        InitializeTaskPane(taskPaneObject);
                    }
                }
            }
            else
            {
                base.CreateTaskPane(taskPaneObject);
                InitializeTaskPane(taskPaneObject);
            }
        }

        /// <summary>
        /// Each case takes the matching child view from the pane's PptMainTaskPaneUserControl and
        /// subscribes that pane type's size handler. A type with no case here, such as
        /// Notifications, gets neither. The casts expect ActiveTaskPane's control to be a
        /// PptMainTaskPaneUserControl and throw otherwise.
        /// </summary>
        protected override void OnTaskPaneCreated(TaskPaneObject taskPaneObject)
        {
            switch (taskPaneObject.Type)
            {
                case TaskPaneEnum.Library:
                    taskPaneObject.WpfUserControl =
                        ((PptMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneLibrary;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneLibrarySizeChanged;
                    break;

                case TaskPaneEnum.Maps:
                    taskPaneObject.WpfUserControl = ((PptMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneMaps;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneMapsSizeChanged;
                    break;

                case TaskPaneEnum.TabExplorer:
                    taskPaneObject.WpfUserControl =
                        ((PptMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneTabExplorer;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneTabExplorerSizeChanged;
                    break;

                case TaskPaneEnum.Agenda:
                    taskPaneObject.WpfUserControl = ((PptMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneAgenda;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneAgendaSizeChanged;
                    break;

                case TaskPaneEnum.Cleaner:
                    taskPaneObject.WpfUserControl =
                        ((PptMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneCleanerManager;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneCleanManagerSizeChanged;
                    break;

                case TaskPaneEnum.LinkManager:
                    taskPaneObject.WpfUserControl =
                        ((PptMainTaskPaneUserControl)ActiveTaskPane.Control).TaskPaneExcelPptLinkManager;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneLinkManagerSizeChanged;
                    break;
            }
        }

        /// <summary>
        /// The as-casts with ?. skip the call when WpfUserControl is unset or of another view type.
        /// A type with no case, such as Notifications, throws.
        /// </summary>
        protected override void InitializeTaskPane(TaskPaneObject taskPaneObject)
        {
            switch (taskPaneObject.Type)
            {
                case TaskPaneEnum.Library:
                    (taskPaneObject.WpfUserControl as TaskPaneLibraryView)?.Initialize();
                    break;

                case TaskPaneEnum.Maps:
                    (taskPaneObject.WpfUserControl as TaskPaneMapsView)?.Initialize();
                    break;

                case TaskPaneEnum.TabExplorer:
                    (taskPaneObject.WpfUserControl as TaskPaneTabExplorerView)?.Initialize();
                    break;

                case TaskPaneEnum.Agenda:
                    // Agenda is the only view whose failure is caught here: an AgendaException
                    // becomes an error notification, while any other exception reaches the caller.
                    try
                    {
                        (taskPaneObject.WpfUserControl as TaskPaneAgendaView)?.Initialize();
                    }
                    catch (AgendaException ex)
                    {
                        _serviceProviderPpt.GetService<INotificationManager>()
                            .AddErrorNotification(ex, true);
                    }

                    break;

                case TaskPaneEnum.Cleaner:
                    (taskPaneObject.WpfUserControl as TaskPaneCleanerManagerView)?.Initialize();
                    break;

                case TaskPaneEnum.LinkManager:
                    (taskPaneObject.WpfUserControl as TaskPaneExcelPptLinkManagerView)?.Initialize();
                    break;

                default: throw new ArgumentOutOfRangeException(nameof(taskPaneObject.Type), taskPaneObject.Type, null);
            }
        }

        /// <summary>
        /// Each size handler saves the pane's new outer size to user settings. Right-docked panes
        /// save their width and the bottom-docked Tab Explorer saves its height. GetTaskPaneObject
        /// reads these values when it next builds that pane's descriptor.
        /// </summary>
        private void TaskPaneAgendaSizeChanged(object sender, EventArgs e)
        {
            if (sender is PptMainTaskPaneUserControl taskPane)
            {
                var width = taskPane.Width;
                _userSettingsPpt.TaskPaneAgendaWidth = width;
            }
        }

        /// <summary>
        /// Besides saving the width, this sends the inner Library view's ActualWidth through the
        /// messenger on the UI thread, so listeners get the WPF view's rendered width rather than
        /// the outer control's width.
        /// </summary>
        private void TaskPaneLibrarySizeChanged(object sender, EventArgs e)
        {
            if (sender is PptMainTaskPaneUserControl taskPane)
            {
                var width = taskPane.Width;
                _userSettingsPpt.TaskPaneLibraryWidth = width;
                DispatcherContext.Dispatcher.ExecuteOnUIThread(
                    () =>
                    {
                        _messenger.Send(new LibraryTaskPaneWidth(taskPane.TaskPaneLibrary.ActualWidth));
                    });
            }
        }

        /// <summary>
        /// The Tab Explorer is docked at the bottom, so its height is the dimension that is saved.
        /// </summary>
        private void TaskPaneTabExplorerSizeChanged(object sender, EventArgs e)
        {
            if (sender is PptMainTaskPaneUserControl taskPane)
            {
                var height = taskPane.Height;
                _userSettingsPpt.TabExplorerHeight = height;
            }
        }

        private void TaskPaneMapsSizeChanged(object sender, EventArgs e)
        {
            if (sender is PptMainTaskPaneUserControl taskPane)
            {
                var width = taskPane.Width;
                _userSettingsPpt.TaskPaneMapsWidth = width;
            }
        }

        private void TaskPaneCleanManagerSizeChanged(object sender, EventArgs e)
        {
            if (sender is PptMainTaskPaneUserControl taskPane)
            {
                var width = taskPane.Width;
                _userSettingsPpt.TaskPaneCleanManagerWidth = width;
            }
        }

        /// <summary>
        /// Works like the Library handler: it saves the width, then sends the Link Manager view's
        /// ActualWidth through the messenger on the UI thread.
        /// </summary>
        private void TaskPaneLinkManagerSizeChanged(object sender, EventArgs e)
        {
            if (sender is PptMainTaskPaneUserControl taskPane)
            {
                var width = taskPane.Width;
                _userSettingsPpt.TaskPaneLinkManagerWidth = width;
                DispatcherContext.Dispatcher.ExecuteOnUIThread(
                    () =>
                    {
                        _messenger.Send(new PptLinkManagerTaskPaneWidth(taskPane.TaskPaneExcelPptLinkManager.ActualWidth));
                    });
            }
        }

        /// <summary>
        /// Returns the active presentation's descriptor for this type, building it if missing. A
        /// missing entry starts an empty dictionary, which is stored only once a descriptor has
        /// been added. Nothing is rebuilt on a hit, so title and size are fixed at first creation.
        /// </summary>
        private TaskPaneObjectPpt GetTaskPaneObject(TaskPaneEnum taskPaneEnum)
        {
            string title;

            TaskPaneStorage.TryGetValue(ConstantsPpt.Instance.Application.ActivePresentation,
                out var taskPanes);
            if (taskPanes == null)
            {
                taskPanes = new Dictionary<TaskPaneEnum, TaskPaneObjectPpt>();
            }

            if (!taskPanes.ContainsKey(taskPaneEnum))
            {
                MsoCTPDockPosition dockPosition;
                int width;
                int height;

                // Right-docked panes take a width and leave height at 0; the bottom-docked Tab
                // Explorer does the reverse. For example, a saved Maps width of 0 gives
                // DefaultWidth, while a saved 350 gives 350.
                switch (taskPaneEnum)
                {
                    case TaskPaneEnum.Library:
                        title = TaskPaneLibraryViewModel.TaskPaneTitle;
                        dockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        // The stored setting is the pane's full width, used as is; a saved width
                        // of 0 gives DefaultWidth.
                        width = _userSettingsPpt.TaskPaneLibraryWidth > 0 ? _userSettingsPpt.TaskPaneLibraryWidth : DefaultWidth;
                        height = 0;
                        break;

                    case TaskPaneEnum.Maps:
                        title = PuMapHelper.TaskPaneTitle;
                        dockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width = _userSettingsPpt.TaskPaneMapsWidth > 0 ? _userSettingsPpt.TaskPaneMapsWidth : DefaultWidth;
                        height = 0;
                        break;

                    case TaskPaneEnum.TabExplorer:
                        title = TaskPaneTabExplorerViewModel.TaskPaneTitle;
                        dockPosition = MsoCTPDockPosition.msoCTPDockPositionBottom;
                        width = 0;
                        height = _userSettingsPpt.TabExplorerHeight > 0 ? _userSettingsPpt.TabExplorerHeight : DefaultHeight;
                        break;

                    case TaskPaneEnum.Agenda:
                        title = _agendaHelper.TaskPaneTitle;
                        dockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width = _userSettingsPpt.TaskPaneAgendaWidth > 0 ? _userSettingsPpt.TaskPaneAgendaWidth : DefaultWidth;
                        height = 0;
                        break;

                    case TaskPaneEnum.Cleaner:
                        title = _cleanerManager.TaskPaneTitle;
                        dockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width = _userSettingsPpt.TaskPaneCleanManagerWidth > 0 ? _userSettingsPpt.TaskPaneCleanManagerWidth : DefaultWidth;
                        height = 0;
                        break;

                    case TaskPaneEnum.LinkManager:
                        title = _excelPptLinkHelper.TaskPaneTitle;
                        dockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width = _userSettingsPpt.TaskPaneLinkManagerWidth > 0 ? _userSettingsPpt.TaskPaneLinkManagerWidth : DefaultWidth;
                        height = 0;
                        break;
                    // Notifications has no pane in PowerPoint and is rejected along with unknown
                    // values.
                    case TaskPaneEnum.Notifications:
                    default:
                        throw new ArgumentOutOfRangeException(nameof(taskPaneEnum), taskPaneEnum, null);
                }

                //Makes sure that taskPanes with same title are de-registered, ensures that there will never be
                //two taskpanes registered with same title
                foreach (var key in TaskPaneStorage)
                {
                    // Only a descriptor of this same type with the same title counts as a clash,
                    // and finding one removes that presentation's whole inner dictionary. The
                    // active presentation cannot match, because the type is absent from its own
                    // dictionary.
                    if (key.Value.TryGetValue(taskPaneEnum, out var value) && value.Title == title)
                    {
                        try
                        {
                            // The entry is looked up again with First and removed, then the loop
                            // breaks right away, because removing from the dictionary while
                            // enumerating it would make the foreach throw. At most one clashing
                            // presentation is removed per call.
                            var keyToRemove = TaskPaneStorage.First(tp =>
                                    tp.Value.ContainsKey(taskPaneEnum) && tp.Value[taskPaneEnum].Title == title)
                                .Key;
                            TaskPaneStorage.Remove(keyToRemove);
                            break;
                        }
                        catch (ObjectDisposedException)
                        {
                            LogHelper.Error("Found some disposed presentations in TaskPaneStorage.");

                            // Reading a key of a closed presentation can throw
                            // ObjectDisposedException. The storage is then rebuilt with only
                            // presentations whose IsClosed is false, and the clashing entry stays
                            // if it belongs to an open presentation.
                            TaskPaneStorage = TaskPaneStorage.Where(k => !k.Key.IsClosed).ToDictionary(x => x.Key, x => x.Value);
                            break;
                        }
                    }
                }

                //Now that all references are removed, we have stolen the taskpanes from everywhere else.
                //Create a reference in the current ppt presentation.
                taskPanes.Add(
                    taskPaneEnum,
                    new TaskPaneObjectPpt(
                        title,
                        taskPaneEnum,
                        new PptMainTaskPaneUserControl(taskPaneEnum, _serviceProviderPpt),
                        ActiveOfficeObject,
                        dockPosition,
                        width,
                        height));
                // Written back by index because taskPanes may be the new dictionary created above.
                // Indexing also overwrites any existing entry instead of throwing.
                TaskPaneStorage[ConstantsPpt.Instance.Application.ActivePresentation] =
                    taskPanes;
            }

            return taskPanes[taskPaneEnum];
        }

        /// <summary>
        /// Detaches and disposes the active presentation's pane of this type. Any failure,
        /// including a missing key when nothing is attached, is logged and swallowed, and the steps
        /// after the failing one are skipped.
        /// </summary>
        protected override void RemoveTaskPane(TaskPaneObject taskPaneObject)
        {
            try
            {
                var existingTaskPane = AttachedCustomTaskPanes[ActiveOfficeObject][
                        taskPaneObject.Type];
                if (existingTaskPane.Visible)
                {
                    // The handler is unsubscribed before the pane is hidden, so hiding it here
                    // does not raise ActiveOfficeOnVisibleChanged-style handling through
                    // ActiveTaskPaneOnVisibleChanged.
                    existingTaskPane.VisibleChanged -= ActiveTaskPaneOnVisibleChanged;
                    existingTaskPane.Visible = false;
                }

                // Only panes hosting a PptMainTaskPaneUserControl are taken out of Office's pane
                // collection and have their control cleaned up.
                if (existingTaskPane.Control is PptMainTaskPaneUserControl puMainTaskPaneUserControlPpt)
                {
                    OfficeGlobals.Instance.PuOfficeApplication.CustomTaskPanes.Remove(existingTaskPane);
                    puMainTaskPaneUserControlPpt.CleanUp();
                }

                // Both maps drop this type for the active presentation before the pane is
                // disposed, so later lookups do not return a pane that has been disposed.
                AttachedCustomTaskPanes[ActiveOfficeObject].Remove(taskPaneObject.Type);
                TaskPaneStorage[ConstantsPpt.Instance.Application.ActivePresentation]
                    .Remove(taskPaneObject.Type);
                existingTaskPane.Dispose();
                ActiveTaskPane = null;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Cleans up the user control of the current pane without removing the pane; it does
        /// nothing when no pane is current, and any error is logged rather than thrown.
        /// </summary>
        protected override void CleanupCurrentTaskPane()
        {
            if (ActiveTaskPane == null)
            {
                return;
            }

            try
            {
                (ActiveTaskPane.Control as PptMainTaskPaneUserControl)?.CleanUp();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        protected override CustomTaskPane CreateCustomTaskPane(TaskPaneObject taskPaneObject)
        {
            // Adds the pane to Office's collection for the active window. Dock position and size
            // are applied after creation, and the pane is made visible last.
            var taskPane =
                OfficeGlobals.Instance.PuOfficeApplication.CustomTaskPanes.Add(
                    taskPaneObject.WindowsFormUserControl,
                    taskPaneObject.Title,
                    TaskPaneHolderObject ?? Type.Missing);

            taskPane.DockPosition = taskPaneObject.DefaultPosition;
            SetSize(taskPane, taskPaneObject);
            taskPane.Visible = true;
            return taskPane;
        }

        /// <summary>
        /// Null-safe: a missing descriptor or Office pane counts as not visible. The disposed check
        /// comes before Visible so the disposed pane's visibility is not read.
        /// </summary>
        private bool IsTaskPaneVisible(TaskPaneObjectPpt taskPaneObjectPpt)
        {
            return taskPaneObjectPpt?.ActiveTaskPane != null
                   && !taskPaneObjectPpt.ActiveTaskPane.Control.IsDisposed
                   && taskPaneObjectPpt.ActiveTaskPane.Visible;
        }

        /// <summary>
        /// The out value is null whenever either lookup fails, so callers can rely on it only when
        /// true is returned.
        /// </summary>
        private bool TryGetTaskPaneInActivePresentation(TaskPaneEnum taskPane, out TaskPaneObjectPpt taskPaneObject)
        {
            taskPaneObject = null;
            return TaskPaneStorage.TryGetValue(ConstantsPpt.Instance.Application.ActivePresentation,
                       out var taskPanes)
                   && taskPanes.TryGetValue(taskPane, out taskPaneObject);
        }

        #endregion Methods
    }
}
