/*
 * Manages Word's custom task panes per open document. For each document it keeps one pane object
 * per pane type (Library, Maps, TabExplorer), builds them on demand with a dock position and size
 * taken from user settings, and shows, toggles, removes and queries them. Lookups are keyed on the
 * active document, so each call acts on whichever document Word has active. Two maps are kept in
 * step: TaskPaneStorage holds the pane objects, and the base class's AttachedCustomTaskPanes holds
 * the live CustomTaskPane instances. Size changes of a hosted control are written back to user
 * settings, so a rebuilt pane reopens at its last size.
 */
#region

using ZaltaVan.Model.Office;
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library.Maps;
using ZaltaVan.Model.Messages;
using ZaltaVan.Model.TaskPane;
using ZaltaVan.Model.UserSettings;
using ZaltaVan.ViewModels.TaskPane;
using ZaltaVan.Views.TaskPane;
using CalreNix.Model.UserSettings;
using CalreNix.ViewModels.TaskPane;
using CalreNix.Views.TaskPane;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

#endregion

namespace CalreNix.Model.Helpers;

internal class TaskPaneManagerWord : TaskPaneManager, ITaskPaneManager
{
    /// <summary>
    /// The new modifier hides a base member of the same name, so this class reads its own copy set
    /// in the constructor.
    /// </summary>
    private new readonly IPuServiceProvider _serviceProviderWord;
    private readonly IUserSettingsManagerWord _userSettingsWord;
    /// <summary>
    /// Used to broadcast the Library pane's rendered width whenever its host control is resized.
    /// </summary>
    private readonly IMessenger _messenger;

    /// <summary>
    /// The task panes of each open document, by pane type.
    /// </summary>
    private Dictionary<IDocumentWord, Dictionary<TaskPaneEnum, TaskPaneObjectWord>> TaskPaneStorage { get; set; }

    /// <summary>
    /// User settings and the messenger are resolved once from the provider here and reused by the
    /// resize handlers.
    /// </summary>
    public TaskPaneManagerWord(IPuServiceProvider serviceProviderWord, ICustomUiUpdater customUiUpdater) : base(customUiUpdater)
    {
        TaskPaneStorage = new Dictionary<IDocumentWord, Dictionary<TaskPaneEnum, TaskPaneObjectWord>>();
        _serviceProviderWord = serviceProviderWord;
        _userSettingsWord = serviceProviderWord.GetService<IUserSettingsManagerWord>();
        _messenger = serviceProviderWord.GetService<IMessenger>();
    }

    /// <summary>
    /// The active window is the one a new custom pane gets attached to in CreateCustomTaskPane.
    /// </summary>
    protected override object TaskPaneHolderObject => ConstantsWord.Instance.Application.ActiveWindow;

    /// <summary>
    /// Yields null when there is no application; this is the key used for AttachedCustomTaskPanes.
    /// </summary>
    protected override object ActiveOfficeObject => ConstantsWord.Instance.Application?.ActiveDocument;

    /// <summary>
    /// Sets the pane's visibility to isPressed on the UI thread and creates the pane first when the
    /// active document has none. InitializeTaskPane runs on every call, including when the pane is
    /// being hidden.
    /// </summary>
    public override void ToggleTaskPaneVisibility(TaskPaneEnum taskPaneEnum, bool isPressed)
    {
        DispatcherContext.Dispatcher.ExecuteOnUIThread(() =>
        {
            var taskPaneObject = GetTaskPaneObject(taskPaneEnum);
            AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out Dictionary<TaskPaneEnum, CustomTaskPane> customTaskPanesInWorkbook);
            CustomTaskPane customTaskPaneToShow = null;
            customTaskPanesInWorkbook?.TryGetValue(taskPaneEnum, out customTaskPaneToShow);
            if (customTaskPaneToShow != null)
            {
                if (customTaskPaneToShow.Control.IsDisposed)
                {
                    // Both maps lose every pane type of the active document, not just this one.
                    // The retried call therefore finds no attached pane and takes the create
                    // branch with a fresh pane object.
                    AttachedCustomTaskPanes.Remove(ActiveOfficeObject);
                    TaskPaneStorage.Remove(ConstantsWord.Instance.Application.ActiveDocument);
                    ToggleTaskPaneVisibility(taskPaneEnum, isPressed);
                }
                else
                {
                    customTaskPaneToShow.Visible = isPressed;
                    InitializeTaskPane(taskPaneObject);
                }
            }
            else
            {
                CreateTaskPane(taskPaneObject);
                InitializeTaskPane(taskPaneObject);
            }
        });
    }

    /// <summary>
    /// Sets the WPF user control of the task pane and subscribes to the size changes of its host control
    /// </summary>
    /// <param name="taskPaneObject"></param>
    protected override void OnTaskPaneCreated(TaskPaneObject taskPaneObject)
    {
        // The view is read from ActiveTaskPane's control, while the handler is attached to
        // taskPaneObject.ActiveTaskPane's control, so both must refer to the new pane when this
        // runs. Other pane types get neither a view nor a handler.
        switch (taskPaneObject.Type)
        {
            case TaskPaneEnum.Library:
                taskPaneObject.WpfUserControl = ((MainTaskPaneUserControlWord)ActiveTaskPane.Control).TaskPaneLibrary;
                taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneLibrarySizeChanged;
                break;
            case TaskPaneEnum.TabExplorer:
                taskPaneObject.WpfUserControl = ((MainTaskPaneUserControlWord)ActiveTaskPane.Control).TaskPaneTabExplorer;
                taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneTabExplorerSizeChanged;
                break;
            case TaskPaneEnum.Maps:
                taskPaneObject.WpfUserControl = ((MainTaskPaneUserControlWord)ActiveTaskPane.Control).TaskPaneMaps;
                taskPaneObject.ActiveTaskPane.Control.SizeChanged += TaskPaneMapsSizeChanged;
                break;
        }
    }

    protected override void InitializeTaskPane(TaskPaneObject taskPaneObject)
    {
        // The as-cast with ?. skips Initialize silently when the view is unset or of another type;
        // only an unknown pane type throws.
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
            default:
                throw new ArgumentOutOfRangeException(nameof(taskPaneObject.Type), taskPaneObject.Type, null);
        }
    }

    /// <summary>
    /// TabExplorer docks at the bottom, so its height is the value persisted and later read back by
    /// GetTaskPaneObject.
    /// </summary>
    private void TaskPaneTabExplorerSizeChanged(object sender, EventArgs e)
    {
        if (sender is MainTaskPaneUserControlWord mainTaskPaneUserControlWord)
        {
            var userControlHeight = mainTaskPaneUserControlWord.Height;
            _userSettingsWord.TabExplorerHeight = userControlHeight;
        }
    }

    private void TaskPaneLibrarySizeChanged(object sender, EventArgs e)
    {
        if (sender is MainTaskPaneUserControlWord mainTaskPaneUserControlWord)
        {
            var userControlWidth = mainTaskPaneUserControlWord.Width;
            _userSettingsWord.TaskPaneLibraryWidth = userControlWidth;
            // The WPF ActualWidth is read inside the UI-thread call, and the result is sent as a
            // LibraryTaskPaneWidth message.
            DispatcherContext.Dispatcher.ExecuteOnUIThread(() =>
            {
                _messenger.Send(new LibraryTaskPaneWidth(mainTaskPaneUserControlWord.TaskPaneLibrary.ActualWidth));
            });
        }
    }

    /// <summary>
    /// Maps docks on the left, so only its width is persisted.
    /// </summary>
    private void TaskPaneMapsSizeChanged(object sender, EventArgs e)
    {
        if (sender is MainTaskPaneUserControlWord mainTaskPaneUserControlWord)
        {
            var userControlWidth = mainTaskPaneUserControlWord.Width;
            _userSettingsWord.TaskPaneMapsWidth = userControlWidth;
        }
    }

    /// <summary>
    /// Returns the pane object of this type for the active document, building and storing it on the
    /// first request. For example, a Library request with a stored width of 0 gives a left-docked
    /// pane of DefaultWidth with a height of 0.
    /// </summary>
    private TaskPaneObjectWord GetTaskPaneObject(TaskPaneEnum taskPaneEnum)
    {
        string title;
        // TryGetValue leaves taskPanes null on a miss, and a new dictionary is then made.
        TaskPaneStorage.TryGetValue(ConstantsWord.Instance.Application.ActiveDocument, out var taskPanes);
        if (taskPanes == null)
        {
            taskPanes = new Dictionary<TaskPaneEnum, TaskPaneObjectWord>();
        }

        if (!taskPanes.ContainsKey(taskPaneEnum))
        {
            MsoCTPDockPosition dockPosition;
            int width, height;
            switch (taskPaneEnum)
            {
                case TaskPaneEnum.Library:
                    title = TaskPaneLibraryViewModel.TaskPaneTitle;
                    dockPosition = MsoCTPDockPosition.msoCTPDockPositionLeft;
                    // The stored width is used when set, and a stored value of zero gives
                    // the default width; height is ignored for left-docked panes.
                    width = _userSettingsWord.TaskPaneLibraryWidth > 0 ? _userSettingsWord.TaskPaneLibraryWidth : TaskPaneManager.DefaultWidth;
                    height = 0;
                    break;
                case TaskPaneEnum.Maps:
                    title = PuMapHelper.TaskPaneTitle;
                    dockPosition = MsoCTPDockPosition.msoCTPDockPositionLeft;
                    width = _userSettingsWord.TaskPaneMapsWidth > 0 ? _userSettingsWord.TaskPaneMapsWidth : TaskPaneManager.DefaultWidth;
                    height = 0;
                    break;
                case TaskPaneEnum.TabExplorer:
                    title = TaskPaneTabExplorerViewModel.TaskPaneTitle;
                    dockPosition = MsoCTPDockPosition.msoCTPDockPositionBottom;
                    width = 0;
                    height = _userSettingsWord.TabExplorerHeight > 0 ? _userSettingsWord.TabExplorerHeight : TaskPaneManager.DefaultHeight;
                    break;
                default:
                    throw new NotImplementedException();
            }

            // Handle case when workbook has previously been closed and attached task pane collections were not reset.
            foreach (var tp in TaskPaneStorage)
            {
                // Runs only when the active document lacks this type, so any match belongs to
                // another document. That document's whole entry, with all of its pane types, is
                // removed. The break stops after the first match, which also keeps the foreach
                // from going on over a dictionary it just changed.
                if (tp.Value.TryGetValue(taskPaneEnum, out var cp))
                {
                    if (cp.Title == title)
                    {
                        // Searches again in the same order and finds the same entry the loop
                        // stopped on.
                        var workbook = TaskPaneStorage.First(tp => tp.Value.ContainsKey(taskPaneEnum) && tp.Value[taskPaneEnum].Title == title).Key;
                        TaskPaneStorage.Remove(workbook);
                        break;
                    }
                }
            }
            // Every new pane object gets its own MainTaskPaneUserControlWord and is bound to the
            // currently active document.
            taskPanes.Add(taskPaneEnum, new TaskPaneObjectWord(title, taskPaneEnum, new MainTaskPaneUserControlWord(taskPaneEnum, _serviceProviderWord), ActiveOfficeObject, dockPosition, width, height));
            // The indexer adds or replaces the entry, which is needed because a newly made
            // dictionary is not stored yet.
            TaskPaneStorage[ConstantsWord.Instance.Application.ActiveDocument] = taskPanes;
        }
        return taskPanes[taskPaneEnum];
    }

    public override void ShowTaskPane(TaskPaneEnum taskPaneEnum)
    {
        var taskPaneObject = GetTaskPaneObject(taskPaneEnum);
        // Removing the pane also drops its storage entry for the active document, so the second
        // lookup builds a fresh pane object.
        RemoveTaskPane(taskPaneObject);
        taskPaneObject = GetTaskPaneObject(taskPaneEnum);
        ShowTaskPane(taskPaneObject);
    }

    /// <summary>
    /// A visible pane is left as it is. A hidden one is removed and rebuilt from a new pane object
    /// rather than just made visible again. With no attached pane, the given object is created
    /// directly.
    /// </summary>
    public override void ShowTaskPane(TaskPaneObject taskPaneObject)
    {
        AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out Dictionary<TaskPaneEnum, CustomTaskPane> customTaskPanesInWorkbook);
        CustomTaskPane customTaskPaneToShow = null;
        customTaskPanesInWorkbook?.TryGetValue(taskPaneObject.Type, out customTaskPaneToShow);
        if (customTaskPaneToShow != null)
        {
            if (customTaskPaneToShow.Visible)
            {
                return;
            }
            RemoveTaskPane(taskPaneObject);
            // RemoveTaskPane has just dropped this type from storage, so this call builds a fresh
            // pane object.
            var taskPaneTaskPaneObject = GetTaskPaneObject(taskPaneObject.Type);
            CreateTaskPane(taskPaneTaskPaneObject);
        }
        else
        {
            CreateTaskPane(taskPaneObject);
        }
    }

    protected override void RemoveTaskPane(TaskPaneObject taskPaneObject)
    {
        try
        {
            // A document with no attached panes, or without this type, leaves everything
            // untouched.
            AttachedCustomTaskPanes.TryGetValue(ActiveOfficeObject, out Dictionary<TaskPaneEnum, CustomTaskPane> customTaskPanesInWorkbook);
            if (customTaskPanesInWorkbook == null)
            {
                return;
            }
            customTaskPanesInWorkbook.TryGetValue(taskPaneObject.Type, out CustomTaskPane customTaskPaneToClose);
            if (customTaskPaneToClose == null)
            {
                return;
            }
            if (customTaskPaneToClose.Visible)
            {
                // The VisibleChanged handler is detached before hiding, so this hide does not run
                // it.
                customTaskPaneToClose.VisibleChanged -= ActiveTaskPaneOnVisibleChanged;
                customTaskPaneToClose.Visible = false;
            }
            if (customTaskPaneToClose.Control is MainTaskPaneUserControlWord taskPaneControl)
            {
                // The pane is taken out of Office's collection and its control cleaned up only
                // when the control is a MainTaskPaneUserControlWord.
                OfficeGlobals.Instance.PuOfficeApplication.CustomTaskPanes.Remove(customTaskPaneToClose);
                taskPaneControl.CleanUp();
            }
            // Both maps lose only this pane type for the active document, so other pane types of
            // that document stay tracked.
            customTaskPanesInWorkbook.Remove(taskPaneObject.Type);
            if (TaskPaneStorage.TryGetValue(ConstantsWord.Instance.Application.ActiveDocument, out var taskPanesInDocument))
            {
                taskPanesInDocument.Remove(taskPaneObject.Type);
            }
            customTaskPaneToClose.Dispose();
            // ActiveTaskPane is cleared whichever pane was removed.
            ActiveTaskPane = null;
        }
        catch (Exception e)
        {
            // Failures are logged and swallowed. An exception partway through can leave this type
            // still in one or both maps.
            LogHelper.Error(e);
        }
    }

    /// <summary>
    /// Cleans up only the control of the current pane; the pane itself stays attached.
    /// </summary>
    protected override void CleanupCurrentTaskPane()
    {
        if (ActiveTaskPane == null)
        {
            return;
        }
        try
        {
            (ActiveTaskPane.Control as MainTaskPaneUserControlWord)?.CleanUp();
        }
        catch (Exception e)
        {
            LogHelper.Error(e);
        }
    }

    protected override CustomTaskPane CreateCustomTaskPane(TaskPaneObject taskPaneObject)
    {
        // When there is no holder, Type.Missing leaves Office's optional window argument unset.
        var availableTaskPane = OfficeGlobals.Instance.PuOfficeApplication.CustomTaskPanes.Add(taskPaneObject.WindowsFormUserControl, taskPaneObject.Title, TaskPaneHolderObject ?? System.Type.Missing);
        availableTaskPane.DockPosition = taskPaneObject.DefaultPosition;
        SetSize(availableTaskPane, taskPaneObject);
        availableTaskPane.Visible = true;
        (taskPaneObject.WindowsFormUserControl as MainTaskPaneUserControlWord)?.SetHostTaskPane(availableTaskPane);
        return availableTaskPane;
    }

    /// <summary>
    /// Searches every stored document, not only the active one.
    /// </summary>
    public bool IsTaskPanePresent(TaskPaneEnum taskPaneEnum)
    {
        var found = false;
        foreach (var documentWorkbookTaskPaneDictionary in TaskPaneStorage)
        {
            if (documentWorkbookTaskPaneDictionary.Value.TryGetValue(taskPaneEnum, out TaskPaneObjectWord taskPaneObject))
            {
                found = true;
                break;
            }
        }
        return found;
    }

    public bool IsTaskPaneVisible(TaskPaneEnum taskPane)
    {
        if (!TryGetTaskPaneInActiveWorkbook(taskPane, out TaskPaneObjectWord taskPaneObject))
        {
            return false;
        }
        return IsTaskPaneVisible(taskPaneObject);
    }

    public bool IsTaskPaneVisible(TaskPaneEnum taskPane, string taskPaneTitle)
    {
        // Throws if no document matches; a document that lacks this pane type is skipped.
        var taskPaneObjectInWorkbook = TaskPaneStorage.First(tp => tp.Value.TryGetValue(taskPane, out var pane) && pane.Title == taskPaneTitle);
        // The match found above guarantees this lookup succeeds.
        taskPaneObjectInWorkbook.Value.TryGetValue(taskPane, out TaskPaneObjectWord taskPaneObject);

        return IsTaskPaneVisible(taskPaneObject);
    }

    public bool IsTaskPaneVisibleAndInActiveDocument(TaskPaneEnum taskPane)
    {
        if (!TryGetTaskPaneInActiveWorkbook(taskPane, out TaskPaneObjectWord taskPaneObject))
        {
            return false;
        }
        // Also requires the document the pane object was built for to equal the active document.
        return IsTaskPaneVisible(taskPaneObject) && taskPaneObject.Document.Equals(ConstantsWord.Instance.Application.ActiveDocument);
    }

    private bool IsTaskPaneVisible(TaskPaneObjectWord taskPaneObject)
    {
        // The null and disposal checks come first, so Visible is read only on a live control.
        return taskPaneObject?.ActiveTaskPane != null && !taskPaneObject.ActiveTaskPane.Control.IsDisposed && taskPaneObject.ActiveTaskPane.Visible;
    }

    private bool TryGetTaskPaneInActiveWorkbook(TaskPaneEnum taskPane, out TaskPaneObjectWord taskPaneObject)
    {
        taskPaneObject = null;
        // Short-circuits when the active document has no entry, and taskPaneObject then stays
        // null.
        return TaskPaneStorage.TryGetValue(ConstantsWord.Instance.Application.ActiveDocument, out Dictionary<TaskPaneEnum, TaskPaneObjectWord> taskPanesInWorkbook) &&
               taskPanesInWorkbook.TryGetValue(taskPane, out taskPaneObject);
    }
}
