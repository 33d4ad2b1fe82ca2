/*
 * Manages Excel custom task panes per workbook, keeping a nested dictionary from each workbook to
 * one TaskPaneObjectExcel per pane type, alongside the base class's AttachedCustomTaskPanes that
 * holds the live Office panes keyed by the active workbook. GetTaskPaneObject builds pane objects
 * on demand, with a title, dock side and size restored from user settings, and drops another
 * workbook's entry that already holds the same pane type and title. Show and toggle requests
 * remove and rebuild the Office pane, then call CreateTaskPane and InitializeTaskPane.
 * OnTaskPaneCreated picks the pane's WPF view out of the shared MainTaskPaneUserControlExcel and
 * hooks a size handler that writes the pane's width, or the Tab Explorer's height, back to
 * settings. Every lookup goes through the workbook that is active when the call runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.Integration;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using ZaltaVan.Model;
using ZaltaVan.Model.Extensions;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ZaltaVan.Model.Maps;
using ZaltaVan.Model.Messages;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels;
using ZaltaVan.ViewModels.TaskPane;
using ZalbeVik.Model.Mekko;
using ZalbeVik.Model.Sankey;
using ZalbeVik.Model.Tornado;
using ZalbeVik.Model.UserSettings;
using ZalbeVik.Model.Waterfall;
using ZalbeVik.ViewModels.TaskPane;
using ZalbeVik.Views.TaskPane;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Views.TaskPane;
using ZalbeVik.Views.Charts.Mekko;
using ZalbeVik.Views.Charts.Sankey;
using ZalbeVik.Views.Charts.Tornado;
using ZalbeVik.Views.Charts.Waterfall;
using PuCommon.Model.Helpers;
using CustomTaskPane = Microsoft.Office.Tools.CustomTaskPane;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Library.Maps;
using ZalbeVik.Views.Library.Maps;

namespace ZalbeVik.Model.Helpers
{
    internal class TaskPaneManagerExcel : TaskPaneManager, ITaskPaneManager
    {
        private readonly IPuServiceProvider _serviceProviderExcel;
        private readonly IUserSettingsManagerExcel _userSettingsExcel;
        private readonly IMessenger _messenger;

        /// <summary>
        /// Keyed by workbook, then by pane type. An inner dictionary is stored only once
        /// GetTaskPaneObject adds a pane object to it. Whole workbook entries are dropped when a
        /// disposed pane is found or when another workbook takes over a pane type.
        /// </summary>
        private Dictionary<IWorkbookExcel, Dictionary<TaskPaneEnum, TaskPaneObjectExcel>> TaskPaneStorage { get; set; }

        #region Constructor
        /// <summary>
        /// Resolves the user settings and messenger once from the provider, and keeps the provider
        /// itself to pass to each new MainTaskPaneUserControlExcel.
        /// </summary>
        public TaskPaneManagerExcel(IPuServiceProvider serviceProviderExcel, ICustomUiUpdater customUiUpdater) : base(customUiUpdater)
        {
            TaskPaneStorage = new Dictionary<IWorkbookExcel, Dictionary<TaskPaneEnum, TaskPaneObjectExcel>>();
            _serviceProviderExcel = serviceProviderExcel;
            _userSettingsExcel = serviceProviderExcel.GetService<IUserSettingsManagerExcel>();
            _messenger = serviceProviderExcel.GetService<IMessenger>();
        }
        #endregion

        /// <summary>
        /// Window passed to Office as the owner of a new pane; CreateCustomTaskPane falls back to
        /// Type.Missing when this is null.
        /// </summary>
        protected override object TaskPaneHolderObject => ConstantsExcel.Instance.Application.ActiveWindow;

        /// <summary>
        /// Key for AttachedCustomTaskPanes and the Workbook recorded in new pane objects; null when
        /// there is no application or no active workbook.
        /// </summary>
        protected override object ActiveOfficeObject => ConstantsExcel.Instance.Application?.ActiveWorkbook;

        #region Override Methods
        /// <summary>
        /// Shows or hides the pane of this type for the active workbook, creating it when none is
        /// attached and rebuilding it when its control was disposed.
        /// </summary>
        public override void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed)
        {
            // All pane work is marshalled to the UI thread, because the Office pane and its
            // WinForms and WPF controls are created and changed here.
            DispatcherContext.Dispatcher.ExecuteOnUIThread(() =>
            {
                // Runs before the attached-pane lookup, so a pane object for this type exists in
                // TaskPaneStorage on both branches; this may build a new user control.
                var taskPaneObject = GetTaskPaneObject(taskPaneEnum);
                AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out var itemTaskPanes);
                CustomTaskPane foundTaskPane = null;
                itemTaskPanes?.TryGetValue(taskPaneEnum, out foundTaskPane);

                if (foundTaskPane != null)
                {
                    // A pane whose control was disposed is stale. The attached panes and stored
                    // pane objects of the active workbook are dropped for all pane types at once,
                    // so the recursive call misses both lookups and takes the create branch.
                    if (foundTaskPane.Control.IsDisposed)
                    {
                        AttachedCustomTaskPanes.Remove(ActiveOfficeObject);
                        TaskPaneStorage.Remove(ConstantsExcel.Instance.Application.ActiveWorkbook);
                        ToggleTaskPaneVisibility(taskPaneEnum, isPressed);

                        return;
                    }
                    foundTaskPane.Visible = isPressed;

                    // The view is re-initialized on every toggle, including when the pane is being
                    // hidden.
                    InitializeTaskPane(taskPaneObject);
                }
                else
                {
                    // No pane of this type is attached for the active workbook, so it is built and
                    // initialized; isPressed is not read on this path.
                    CreateTaskPane(taskPaneObject);
                    InitializeTaskPane(taskPaneObject);
                }
            });
        }

        /// <summary>
        /// Reads ActiveTaskPane.Control with a hard cast, which throws InvalidCastException if it
        /// isn't a MainTaskPaneUserControlExcel. Each case selects that control's child view for
        /// the pane type and subscribes a handler that saves the pane's size. Unknown types get no
        /// view and no handler.
        /// </summary>
        protected override void OnTaskPaneCreated(TaskPaneObject taskPaneObject)
        {
            switch (taskPaneObject.Type)
            {
                case TaskPaneEnum.Library:
                {
                    taskPaneObject.WpfUserControl = ((MainTaskPaneUserControlExcel) ActiveTaskPane.Control).TaskPaneLibrary;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneLibrarySizeChanged;

                    break;
                }
                case TaskPaneEnum.Maps:
                {
                    taskPaneObject.WpfUserControl = ((MainTaskPaneUserControlExcel)ActiveTaskPane.Control).TaskPaneMaps;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneMapsSizeChanged;

                    break;
                }
                case TaskPaneEnum.TabExplorer:
                {
                    taskPaneObject.WpfUserControl = ((MainTaskPaneUserControlExcel)ActiveTaskPane.Control).TaskPaneTabExplorer;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneTabExplorerSizeChanged;

                    break;
                }
                case TaskPaneEnum.ExcelMekkoChart:
                {
                    taskPaneObject.WpfUserControl = ((MainTaskPaneUserControlExcel)ActiveTaskPane.Control).TaskPaneMekkoChart;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneMekkoChartSizeChanged;

                    break;
                }
                case TaskPaneEnum.ExcelSankeyChart:
                {
                    taskPaneObject.WpfUserControl = ((MainTaskPaneUserControlExcel)ActiveTaskPane.Control).TaskPaneSankeyChart;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneSankeyChartSizeChanged;

                    break;
                }
                case TaskPaneEnum.ExcelTornadoChart:
                {
                    taskPaneObject.WpfUserControl = ((MainTaskPaneUserControlExcel)ActiveTaskPane.Control).TaskPaneTornadoChart;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneTornadoChartSizeChanged;

                    break;
                }
                case TaskPaneEnum.ExcelWaterfallChart:
                {
                    taskPaneObject.WpfUserControl = ((MainTaskPaneUserControlExcel)ActiveTaskPane.Control).TaskPaneWaterfallChart;
                    taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneWaterfallChartSizeChanged;

                    break;
                }
                default:
                    break;
            }
        }

        /// <summary>
        /// Calls Initialize on the view that OnTaskPaneCreated assigned. If WpfUserControl is null
        /// or of another type, the as-cast yields null and nothing happens. Unlike
        /// OnTaskPaneCreated, an unknown type throws here.
        /// </summary>
        protected override void InitializeTaskPane(TaskPaneObject taskPaneObject)
        {
            switch (taskPaneObject.Type)
            {
                case TaskPaneEnum.Library:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneLibraryView)?.Initialize();
                    break;
                }
                case TaskPaneEnum.Maps:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneMapsView)?.Initialize();
                    break;
                }
                case TaskPaneEnum.TabExplorer:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneTabExplorerView)?.Initialize();
                    break;
                }
                case TaskPaneEnum.ExcelMekkoChart:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneMekkoView)?.Initialize();
                    break;
                }
                case TaskPaneEnum.ExcelSankeyChart:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneSankeyView)?.Initialize();
                    break;
                }
                case TaskPaneEnum.ExcelTornadoChart:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneTornadoView)?.Initialize();
                    break;
                }
                case TaskPaneEnum.ExcelWaterfallChart:
                {
                    (taskPaneObject.WpfUserControl as TaskPaneWaterfallView)?.Initialize();
                    break;
                }
                default:
                    throw new ArgumentOutOfRangeException(nameof(taskPaneObject.Type), taskPaneObject.Type, null);
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// The sender is the pane's WinForms control. Its current Width is saved so that
        /// GetTaskPaneObject reopens the pane at that width; the other handlers below work the same
        /// way for their own setting.
        /// </summary>
        private void TaskPaneMekkoChartSizeChanged(object sender, EventArgs e)
        {
            if (sender is MainTaskPaneUserControlExcel mainTaskPaneUserControlExcel)
            {
                var taskPaneMekkoChartWidth = mainTaskPaneUserControlExcel.Width;
                _userSettingsExcel.TaskPaneMekkoChartWidth = taskPaneMekkoChartWidth;
            }
        }

        private void TaskPaneSankeyChartSizeChanged(object sender, EventArgs e)
        {
            if (sender is MainTaskPaneUserControlExcel mainTaskPaneUserControlExcel)
            {
                var taskPaneSankeyChartWidth = mainTaskPaneUserControlExcel.Width;
                _userSettingsExcel.TaskPaneSankeyChartWidth = taskPaneSankeyChartWidth;
            }
        }

        private void TaskPaneTornadoChartSizeChanged(object sender, EventArgs e)
        {
            if (sender is MainTaskPaneUserControlExcel mainTaskPaneUserControlExcel)
            {
                var taskPaneTornadoChartWidth = mainTaskPaneUserControlExcel.Width;
                _userSettingsExcel.TaskPaneTornadoChartWidth = taskPaneTornadoChartWidth;
            }
        }

        private void TaskPaneWaterfallChartSizeChanged(object sender, EventArgs e)
        {
            if (sender is MainTaskPaneUserControlExcel mainTaskPaneUserControlExcel)
            {
                var taskPaneWaterfallChartWidth = mainTaskPaneUserControlExcel.Width;
                _userSettingsExcel.TaskPaneWaterfallChartWidth = taskPaneWaterfallChartWidth;
            }
        }

        /// <summary>
        /// The Tab Explorer docks at the top, so its height rather than its width is saved.
        /// </summary>
        private void TaskPaneTabExplorerSizeChanged(object sender, EventArgs e)
        {
            if (sender is MainTaskPaneUserControlExcel mainTaskPaneUserControlExcel)
            {
                var taskPaneTabExplorerHeight = mainTaskPaneUserControlExcel.Height;
                _userSettingsExcel.TabExplorerHeight = taskPaneTabExplorerHeight;
            }
        }

        /// <summary>
        /// Besides saving the WinForms Width, sends the WPF child's laid-out ActualWidth to
        /// messenger listeners, posted through the UI thread dispatcher.
        /// </summary>
        private void TaskPaneLibrarySizeChanged(object sender, EventArgs e)
        {
            if (sender is MainTaskPaneUserControlExcel mainTaskPaneUserControlExcel)
            {
                var taskPaneLibraryWidth = mainTaskPaneUserControlExcel.Width;
                _userSettingsExcel.TaskPaneLibraryWidth = taskPaneLibraryWidth;

                DispatcherContext.Dispatcher.ExecuteOnUIThread(() =>
                {
                    _messenger.Send(new LibraryTaskPaneWidth(mainTaskPaneUserControlExcel.TaskPaneLibrary.ActualWidth));
                });
            }
        }

        private void TaskPaneMapsSizeChanged(object sender, EventArgs e)
        {
            if (sender is MainTaskPaneUserControlExcel mainTaskPaneUserControlExcel)
            {
                var taskPaneMapsWidth = mainTaskPaneUserControlExcel.Width;
                _userSettingsExcel.TaskPaneMapsWidth = taskPaneMapsWidth;
            }
        }

        /// <summary>
        /// Returns the stored pane object for this type in the active workbook, building and
        /// storing one on a miss. A repeated call for the same workbook and type returns the same
        /// object until RemoveTaskPane or a stale-pane reset removes it.
        /// </summary>
        private TaskPaneObjectExcel GetTaskPaneObject(TaskPaneEnum taskPaneEnum)
        {
            string title;
            TaskPaneStorage.TryGetValue(ConstantsExcel.Instance.Application.ActiveWorkbook,
                out var tpDictionaryWb);

            // A new inner dictionary is not put into TaskPaneStorage until a pane object is added
            // at the end of the branch below.
            if (tpDictionaryWb == null)
            {
                tpDictionaryWb = new Dictionary<TaskPaneEnum, TaskPaneObjectExcel>();
            }

            if (!tpDictionaryWb.ContainsKey(taskPaneEnum))
            {
                // Right-docked panes get a width and a height of 0; the top-docked Tab Explorer
                // gets a height and a width of 0. A stored size of 0 or less falls back to the
                // base default, so a saved width of 420 reopens at 420 while 0 gives DefaultWidth.
                MsoCTPDockPosition defaultPosition;
                int width;
                int height;

                switch (taskPaneEnum)
                {
                    case TaskPaneEnum.Library:
                    {
                        title = TaskPaneLibraryViewModel.TaskPaneTitle;
                        defaultPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        // The stored size is the pane's full width, used as is; a saved width of 0
                        // gives the default.
                        width = _userSettingsExcel.TaskPaneLibraryWidth > 0 ? _userSettingsExcel.TaskPaneLibraryWidth : DefaultWidth;
                        height = 0;

                        break;
                    }
                    case TaskPaneEnum.Maps:
                    {
                        title = PuMapHelper.TaskPaneTitle;
                        defaultPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width = _userSettingsExcel.TaskPaneMapsWidth > 0 ? _userSettingsExcel.TaskPaneMapsWidth : DefaultWidth;
                        height = 0;

                        break;
                    }
                    case TaskPaneEnum.TabExplorer:
                    {
                        title = TaskPaneTabExplorerViewModel.TaskPaneTitle;
                        defaultPosition = MsoCTPDockPosition.msoCTPDockPositionTop;
                        width = 0;
                        height = _userSettingsExcel.TabExplorerHeight > 0 ? _userSettingsExcel.TabExplorerHeight : DefaultHeight;

                        break;
                    }
                    case TaskPaneEnum.ExcelMekkoChart:
                    {
                        title = MekkoManagerExcel.TaskPaneTitle;
                        defaultPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width = _userSettingsExcel.TaskPaneMekkoChartWidth > 0 ? _userSettingsExcel.TaskPaneMekkoChartWidth : DefaultWidth;
                        height = 0;

                        break;
                    }
                    case TaskPaneEnum.ExcelSankeyChart:
                    {
                        title = SankeyManagerExcel.TaskPaneTitle;
                        defaultPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width = _userSettingsExcel.TaskPaneSankeyChartWidth > 0 ? _userSettingsExcel.TaskPaneSankeyChartWidth : DefaultWidth;
                        height = 0;

                        break;
                    }
                    case TaskPaneEnum.ExcelTornadoChart:
                    {
                        title = TornadoManagerExcel.TaskPaneTitle;
                        defaultPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width = _userSettingsExcel.TaskPaneTornadoChartWidth > 0 ? _userSettingsExcel.TaskPaneTornadoChartWidth : DefaultWidth;
                        height = 0;

                        break;
                    }
                    case TaskPaneEnum.ExcelWaterfallChart:
                    {
                        title = WaterfallManagerExcel.TaskPaneTitle;
                        defaultPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
                        width = _userSettingsExcel.TaskPaneWaterfallChartWidth > 0 ? _userSettingsExcel.TaskPaneWaterfallChartWidth : DefaultWidth;
                        height = 0;

                        break;
                    }
                    default:
                    {
                        // Pane types without a case here can't be created through this manager.
                        throw new NotImplementedException();
                    }
                }

                // there is no reason to have two or more task panes for maps on one sheet, it just should be reused (anyhow it's not supported by Excel)
                foreach (var tpDictionaryTuple in TaskPaneStorage)
                {
                    // The active workbook's dictionary lacks this type at this point, so a match
                    // is always another workbook. That workbook's whole entry, with all its pane
                    // types, is dropped from TaskPaneStorage, while its attached Office panes are
                    // left as they are. The break right after Remove ends the foreach before the
                    // changed dictionary is enumerated again.
                    if (tpDictionaryTuple.Value.TryGetValue(taskPaneEnum, out var tpObject) && tpObject.Title == title)
                    {
                        var workbook = TaskPaneStorage.First(tp => tp.Value.ContainsKey(taskPaneEnum) && tp.Value[taskPaneEnum].Title == title)
                            .Key;

                        TaskPaneStorage.Remove(workbook);

                        break;
                    }
                }

                // Each new pane object owns a new MainTaskPaneUserControlExcel. The indexer
                // assignment below stores the inner dictionary when it was just created, and
                // rewrites the same reference otherwise.
                var mainSuiteTaskPane = new MainTaskPaneUserControlExcel(taskPaneEnum, _serviceProviderExcel, CustomUiUpdater);
                tpDictionaryWb.Add(taskPaneEnum, new TaskPaneObjectExcel(title, taskPaneEnum, mainSuiteTaskPane, ActiveOfficeObject, defaultPosition, width, height));
                TaskPaneStorage[ConstantsExcel.Instance.Application.ActiveWorkbook] = tpDictionaryWb;
            }

            var taskPaneObject = tpDictionaryWb[taskPaneEnum];

            return taskPaneObject;
        }

        public override void ShowTaskPane(TaskPaneEnum taskPaneEnum)
        {
            // Re-create the task pane every show to avoid rendering issues when switching charts (e.g. problems with Maps)
            // Do not use task pane cache for performance because it is necessary for stability

            var taskPaneObject = GetTaskPaneObject(taskPaneEnum);
            // Removing first and then calling GetTaskPaneObject again makes every show build a
            // fresh user control, because RemoveTaskPane drops this pane type's entry for the active
            // workbook from TaskPaneStorage, so the second lookup misses and creates a new object.
            RemoveTaskPane(taskPaneObject);
            // When no pane of this type is attached for the active workbook, RemoveTaskPane
            // returns before touching TaskPaneStorage, so this second lookup returns the same
            // object as the first.
            taskPaneObject = GetTaskPaneObject(taskPaneEnum);

            ShowTaskPane(taskPaneObject);
        }

        /// <summary>
        /// When this pane type is already attached to the active workbook, it is torn down and
        /// rebuilt from a fresh pane object, because RemoveTaskPane drops it from TaskPaneStorage.
        /// Otherwise the given object is used. CreateTaskPane runs first because InitializeTaskPane
        /// reads WpfUserControl, which OnTaskPaneCreated sets.
        /// </summary>
        public override void ShowTaskPane(TaskPaneObject taskPaneObject)
        {
            AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out var itemTaskPanes);
            CustomTaskPane foundTaskPane = null;
            itemTaskPanes?.TryGetValue(taskPaneObject.Type, out foundTaskPane);

            if (foundTaskPane != null)
            {
                RemoveTaskPane(taskPaneObject);
                var newTaskPaneObject = GetTaskPaneObject(taskPaneObject.Type);

                CreateTaskPane(newTaskPaneObject);
                InitializeTaskPane(newTaskPaneObject);
            }
            else
            {
                CreateTaskPane(taskPaneObject);
                InitializeTaskPane(taskPaneObject);
            }
        }

        /// <summary>
        /// Tears down only the pane of this type attached to the active workbook, and returns
        /// quietly when none is attached, leaving TaskPaneStorage unchanged. Any exception is
        /// logged and swallowed, and the steps after the failing one are skipped.
        /// </summary>
        protected override void RemoveTaskPane(TaskPaneObject taskPaneObject)
        {
            try
            {
                AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out var itemTaskPanes);
                if (itemTaskPanes == null)
                {
                    return;
                }

                itemTaskPanes.TryGetValue(taskPaneObject.Type, out var taskPane);

                if (taskPane == null)
                {
                    return;
                }

                // The VisibleChanged handler is detached before hiding, so hiding here does not
                // raise it. A pane that is already hidden keeps its subscription until it is
                // disposed.
                if (taskPane.Visible)
                {
                    taskPane.VisibleChanged -= ActiveTaskPaneOnVisibleChanged;
                    taskPane.Visible = false;
                }

                if (taskPane.Control is MainTaskPaneUserControlExcel mainTaskPaneUserControlExcel)
                {
                    // The pane leaves Office's collection before its control is cleaned up.
                    // Controls of another type skip both steps but are still dropped from the
                    // dictionaries and disposed below.
                    OfficeGlobals.Instance.PuOfficeApplication.CustomTaskPanes.Remove(taskPane);
                    mainTaskPaneUserControlExcel.CleanUp();
                }

                // Only this pane type is removed, so the other attached panes of the active
                // workbook stay tracked here.
                itemTaskPanes.Remove(taskPaneObject.Type);
                // Dropping the stored pane object makes the next GetTaskPaneObject for this type
                // build a new one.
                if (TaskPaneStorage.TryGetValue(ConstantsExcel.Instance.Application.ActiveWorkbook, out var taskPanesInWorkbook))
                {
                    taskPanesInWorkbook.Remove(taskPaneObject.Type);
                }

                taskPane.Dispose();

                // Cleared unconditionally, even if ActiveTaskPane pointed at a different pane.
                ActiveTaskPane = null;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Only cleans up the active pane's control, leaving the pane attached and stored. Errors
        /// are logged, not rethrown.
        /// </summary>
        protected override void CleanupCurrentTaskPane()
        {
            if (ActiveTaskPane == null)
            {
                return;
            }

            try
            {
                (ActiveTaskPane.Control as MainTaskPaneUserControlExcel)?.CleanUp();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Adds the pane to Office's collection with the pane object's WinForms control.
        /// Type.Missing leaves the optional window argument unset when no window is active. The
        /// dock side is set before sizing, and the new pane is finally handed to its control.
        /// </summary>
        protected override CustomTaskPane CreateCustomTaskPane(TaskPaneObject taskPaneObject)
        {
            var returningTaskPane = OfficeGlobals.Instance.PuOfficeApplication.CustomTaskPanes.Add(taskPaneObject.WindowsFormUserControl, taskPaneObject.Title, TaskPaneHolderObject ?? Type.Missing);
            returningTaskPane.DockPosition = taskPaneObject.DefaultPosition;

            // Need to place on the line above, as the work over the container's width will be limited otherwise
            SetSize(returningTaskPane, taskPaneObject);

            returningTaskPane.Visible = true; // needed to fix first render bug for the TaskPaneProgressBarView containing the Eplus WPF progress bar

            (taskPaneObject.WindowsFormUserControl as MainTaskPaneUserControlExcel)?.SetHostTaskPane(returningTaskPane);

            return returningTaskPane;
        }
        #endregion
        #region ITaskPane - Methods & Queries

        /// <summary>
        /// Looks through every workbook in TaskPaneStorage, not just the active one. It does not
        /// check whether the pane is visible or its control disposed.
        /// </summary>
        public bool IsTaskPanePresent(TaskPaneEnum taskPaneEnum)
        {
            var isTaskPanePresent = false;

            foreach (var tpDictionaryTuple in TaskPaneStorage)
            {
                if (tpDictionaryTuple.Value.TryGetValue(taskPaneEnum, out var tpObject))
                {
                    isTaskPanePresent = true;

                    break;
                }
            }

            return isTaskPanePresent;
        }

        /// <summary>
        /// Only the active workbook's stored pane object is checked.
        /// </summary>
        public bool IsTaskPaneVisible(TaskPaneEnum taskPane)
        {
            if (TryGetTaskPaneInActiveWorkbook(taskPane, out var taskPaneObject) == false)
            {
                return false;
            }

            return IsTaskPaneVisible(taskPaneObject);
        }

        /// <summary>
        /// Unlike the overload above, this searches all workbooks and matches on the pane title.
        /// </summary>
        public bool IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle)
        {
            // First throws if no stored workbook matches. A workbook with no pane of this type is
            // skipped.
            var workbook = TaskPaneStorage.First(tp => tp.Value.TryGetValue(taskPane, out var pane) && pane.Title == taskPaneTitle)
                .Key;

            if (!TaskPaneStorage[workbook].TryGetValue(taskPane,
                out var taskPaneObject))
            {
                return false;
            }

            return IsTaskPaneVisible(taskPaneObject);
        }

        /// <summary>
        /// Besides visibility, requires the pane object's recorded Workbook to equal the workbook
        /// active now. For chart types the view must also be assigned with the matching type, so a
        /// visible Mekko pane whose WpfUserControl is still null returns false. Library, Maps and
        /// Tab Explorer skip the view check.
        /// </summary>
        public bool IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum taskPane)
        {
            if (TryGetTaskPaneInActiveWorkbook(taskPane, out var taskPaneObject) == false)
            {
                return false;
            }

            var returnValue = IsTaskPaneVisible(taskPaneObject) && taskPaneObject.Workbook.Equals(ConstantsExcel.Instance.Application.ActiveWorkbook);

            switch (taskPane)
            {
                case TaskPaneEnum.ExcelMekkoChart:
                    returnValue &= taskPaneObject?.WpfUserControl is TaskPaneMekkoView;

                    break;
                case TaskPaneEnum.ExcelSankeyChart:
                    returnValue &= taskPaneObject?.WpfUserControl is TaskPaneSankeyView;

                    break;
                case TaskPaneEnum.ExcelWaterfallChart:
                    returnValue &= taskPaneObject?.WpfUserControl is TaskPaneWaterfallView;

                    break;
                case TaskPaneEnum.ExcelTornadoChart:
                    returnValue &= taskPaneObject?.WpfUserControl is TaskPaneTornadoView;

                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// A null object, a missing pane or a disposed control all count as hidden; the disposed
        /// check runs before Visible is read.
        /// </summary>
        private bool IsTaskPaneVisible(TaskPaneObjectExcel taskPaneObject)
        {
            return taskPaneObject?.ActiveTaskPane != null && !taskPaneObject.ActiveTaskPane.Control.IsDisposed &&
                   taskPaneObject.ActiveTaskPane.Visible;
        }

        /// <summary>
        /// Two-level lookup keyed by the workbook active now. On a miss at either level,
        /// taskPaneObject is null and the method returns false.
        /// </summary>
        private bool TryGetTaskPaneInActiveWorkbook(TaskPaneEnum taskPane,
            out TaskPaneObjectExcel taskPaneObject)
        {
            taskPaneObject = null;
            if (TaskPaneStorage.TryGetValue(ConstantsExcel.Instance.Application.ActiveWorkbook,
                    out var taskPaneObjects) == false)
            {
                return false;
            }
            
            if (taskPaneObjects.TryGetValue(taskPane,
                    out taskPaneObject) == false)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
