namespace ZalbeVik.Model
{
    using System;
    using ZaltaVan.Model;
    using ZaltaVan.Model.Helpers;
    using ZalbeVik.Model.Helpers;
    using Microsoft.Office.Interop.Excel;
    using ZaltaVan.Model.FeatureUsages;
    using PuCommon.Model.Helpers;
    using Microsoft.Office.Core;
    using ZalbeVik.Model.Interfaces;
    using ZalbeVik.Model.Managers;
    using ZalbeVik.Model.Enums;

    /// <summary>
    /// EventsExcel
    /// </summary>
    internal partial class EventsExcel : OfficeEvents, IEventsExcel
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EventsExcel"/> class.
        /// </summary>
        public EventsExcel()
        {
            // Excel event handlers are attached in the constructor, so every instance starts
            // listening as soon as it is created.
            this.SubscribeToExcelEvents();
        }

        /// <summary>
        /// Gets a value indicating whether the Tab Explorer should be shown
        /// as soon as Excel opens.
        /// </summary>
        public override bool ShouldOpenTabExplorerAtStartup => ConstantsExcel.Instance.UserSettingsManager.OpenTabExplorerAtStartup;

        /// <summary>
        /// Gets a value indicating whether the Library should be shown
        /// as soon as Excel opens.
        /// </summary>
        public override bool ShouldOpenLibraryAtStartup => ConstantsExcel.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup;

        /// <summary>
        /// Minimum build checked in ApplicationOnWorkbookAfterSave before the workbook's AutoSaveOn
        /// property is read; builds below it are compared against this and skip the AutoSave check.
        /// </summary>
        private static Version AutoSaveMinimalVersion => Version.Parse("16.0.8236");

        /// <summary>
        /// Initialize the addin
        /// </summary>
        protected override void Initialize()
        {
            // The ribbon tab is activated at startup only in debug builds; nothing else is set up
            // here otherwise.
            if (ConstantsForDebug.IsInDebug)
            {
                this.ActivatePowerUserTab(true);
            }
        }

        /// <summary>
        /// Application - Workbook Sync Event
        /// </summary>
        /// <param name="wb">Workbook object</param>
        /// <param name="syncEventType">Sync event type</param>
        private void ApplicationOnWorkbookSync(Workbook wb, MsoSyncEventType syncEventType)
        {
            // Handlers catch and log every exception so a failure in add-in code never propagates
            // back into Excel's COM event dispatch.
            try
            {
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called when the rowset of a workbook completes
        /// </summary>
        /// <param name="wb">Workbook object</param>
        /// <param name="description">rowset description</param>
        /// <param name="sheet">sheet name</param>
        /// <param name="success">indicates success or failure</param>
        private void ApplicationOnWorkbookRowsetComplete(Workbook wb, string description, string sheet, bool success)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called when a connection is opened for a local OLAP pivot table
        /// </summary>
        /// <param name="wb">Workbook object</param>
        /// <param name="target">The pivot table being updated</param>
        private void ApplicationOnWorkbookPivotTableOpenConnection(Workbook wb, PivotTable target)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called when a connection is closed for a local OLAP pivot table
        /// </summary>
        /// <param name="wb">Workbook object</param>
        /// <param name="target">The pivot table being updated</param>
        private void ApplicationOnWorkbookPivotTableCloseConnection(Workbook wb, PivotTable target)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - Called when a sheet is added to the workbook
        /// </summary>
        /// <param name="wb">Workbook object</param>
        /// <param name="sh">Sheet object</param>
        private void ApplicationOnWorkbookNewSheet(Workbook wb, object sh)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - Called when a new chart is added to the workbook
        /// </summary>
        /// <param name="wb">Workbook value</param>
        /// <param name="ch">Chart object</param>
        private void ApplicationOnWorkbookNewChart(Workbook wb, Chart ch)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called when changes happen on a model
        /// </summary>
        /// <param name="wb">Workbook object</param>
        /// <param name="changes">ModelChanges object</param>
        private void ApplicationOnWorkbookModelChange(Workbook wb, ModelChanges changes)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called when a workbook loses focus.
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        private void ApplicationOnWorkbookDeactivate(Workbook wb)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called before an xml map is imported into a worksheet
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        /// <param name="map">The xml map object</param>
        /// <param name="url">url or filename as a string</param>
        /// <param name="isRefresh">true if this is a refresh</param>
        /// <param name="cancel">by reference, indicates if cancel the importing</param>
        private void ApplicationOnWorkbookBeforeXmlImport(Workbook wb, XmlMap map, string url, bool isRefresh, ref bool cancel)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called before an XML map is exported from a worksheet
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        /// <param name="map">The xml map object</param>
        /// <param name="url">url or filename as a string</param>
        /// <param name="cancel">by reference, indicates if cancel the exporting</param>
        private void ApplicationOnWorkbookBeforeXmlExport(Workbook wb, XmlMap map, string url, ref bool cancel)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called just before the workbook is printed
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        /// <param name="cancel">by reference, indicates if cancel the printing</param>
        private void ApplicationOnWorkbookBeforePrint(Workbook wb, ref bool cancel)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called after an xml map is imported into a worksheet
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        /// <param name="map">The xml map object</param>
        /// <param name="isRefresh">true if this is a refresh</param>
        /// <param name="result">XlXmlImportResult flagging result</param>
        private void ApplicationOnWorkbookAfterXmlImport(Workbook wb, XmlMap map, bool isRefresh, XlXmlImportResult result)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called after an XML map is exported from a worksheet
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        /// <param name="map">The xml map object</param>
        /// <param name="url">url or filename as a string</param>
        /// <param name="result">XlXmlExportResult export result</param>
        private void ApplicationOnWorkbookAfterXmlExport(Workbook wb, XmlMap map, string url, XlXmlExportResult result)
        {
            try
            {
                //// Not implemented   
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called before the workbook is saved.
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        /// <param name="saveAsUi">Indicates that If true, the Save As dialog box will be displayed</param>
        /// <param name="cancel">Flag, treated by reference, indicating any cancellation when returned</param>
        private void ApplicationOnWorkbookBeforeSave(Workbook wb, bool saveAsUi, ref bool cancel)
        {
            try
            {
                // Pointers are hidden before the file is written so they are not stored in the
                // saved workbook; the after-save handler shows them again.
                PointerHelper.HideOnAllWorksheets();
            }
            catch (Exception ex)
            {
                // A failure while hiding pointers is logged and the save goes on, since cancel is
                // never set.
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called after a workbook is saved
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        /// <param name="success">Indicates if save is successful or not</param>
        private void ApplicationOnWorkbookAfterSave(Workbook wb, bool success)
        {
            try
            {
                // The cast compares the version enumeration by its numeric value, so only values
                // of 4 and above go on to the finer build comparison below.
                if ((int)OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= 4)
                {
                    // Version.Parse throws on a malformed version string; the catch below logs it
                    // and the pointers are then not restored for this save.
                    Version officeVersion = Version.Parse(OfficeGlobals.Instance.PuOfficeApplication.Version);
                    // CompareTo orders by major, minor, build and revision, so "16.0.8236" itself
                    // and any later build such as "16.0.9001" pass, while "16.0.8000" does not.
                    if (officeVersion.CompareTo(AutoSaveMinimalVersion) >= 0)
                    {
                        // AutoSaveOn is read through dynamic so the interop type does not need to
                        // declare it; the version checks above keep this call away from builds
                        // older than AutoSaveMinimalVersion.
                        if (((dynamic)wb).AutoSaveOn)
                        {
                            // With AutoSave on, saves happen in the background while the user
                            // works, so pointers hidden by the before-save handler are left hidden
                            // instead of being shown again after every automatic save.
                            return;
                        }
                    }
                }

                // Runs after every manual save, whether or not it succeeded, restoring the
                // pointers that were hidden before the save; null means no selection is passed.
                PointerHelper.TryShowHide(false, null);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called after an add-in is uninstalled
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        private void ApplicationOnWorkbookAddinUninstall(Workbook wb)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called after an add-in is installed
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        private void ApplicationOnWorkbookAddinInstall(Workbook wb)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - fired after a window has been resized
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        /// <param name="wn">The window object</param>
        private void ApplicationOnWindowResize(Workbook wb, Window wn)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called when the window is deactivated.
        /// </summary>
        /// <param name="wb">The Workbook object</param>
        /// <param name="wn">The window object</param>
        private void ApplicationOnWindowDeactivate(Workbook wb, Window wn)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - Called when a window is activated
        /// </summary>
        /// <remarks>
        /// Note that the active cell may have moved before the activate event is fired.
        /// </remarks>
        /// <param name="wb">The Workbook object</param>
        /// <param name="wn">The window object</param>
        private void ApplicationOnWindowActivate(Workbook wb, Window wn)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called after the data in a workbook connection has been refreshed.
        /// </summary>
        /// <param name="sh">The Sheet object</param>
        /// <param name="target">The list object being updated</param>
        private void ApplicationOnSheetTableUpdate(object sh, TableObject target)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - Occurs after one or more cells has been refreshed or modified as a result 
        /// of a PivotTable update or refresh operation.
        /// </summary>
        /// <param name="sh">The Sheet object</param>
        /// <param name="target">The pivottable being updated</param>
        private void ApplicationOnSheetPivotTableUpdate(object sh, PivotTable target)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called before the changes of a PivotTable are discarded.
        /// </summary>
        /// <param name="sh">The Sheet value</param>
        /// <param name="targetPivotTable">The PivotTable object</param>
        /// <param name="valueChangeStart">start index</param>
        /// <param name="valueChangeEnd">end index</param>
        private void ApplicationOnSheetPivotTableBeforeDiscardChanges(object sh, PivotTable targetPivotTable, int valueChangeStart, int valueChangeEnd)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called before the changes of a PivotTable are committed.
        /// </summary>
        /// <param name="sh">The Sheet value</param>
        /// <param name="targetPivotTable">The PivotTable object</param>
        /// <param name="valueChangeStart">start index</param>
        /// <param name="valueChangeEnd">end index</param>
        /// <param name="cancel">Flag, treated by reference, indicating any cancellation when returned</param>
        private void ApplicationOnSheetPivotTableBeforeCommitChanges(object sh, PivotTable targetPivotTable, int valueChangeStart, int valueChangeEnd, ref bool cancel)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called before the changes of a PivotTable are allocated.
        /// </summary>
        /// <param name="sh">The Sheet value</param>
        /// <param name="targetPivotTable">The PivotTable object</param>
        /// <param name="valueChangeStart">start index</param>
        /// <param name="valueChangeEnd">end index</param>
        /// <param name="cancel">Flag, treated by reference, indicating any cancellation when returned</param>
        private void ApplicationOnSheetPivotTableBeforeAllocateChanges(object sh, PivotTable targetPivotTable, int valueChangeStart, int valueChangeEnd, ref bool cancel)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called after the value changes in the pivot table.
        /// </summary>
        /// <param name="sh">Sheet object</param>
        /// <param name="targetPivotTable">Value in pivot table</param>
        /// <param name="targetRange">Target range</param>
        private void ApplicationOnSheetPivotTableAfterValueChange(object sh, PivotTable targetPivotTable, Range targetRange)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called after the lens gallery of a sheet has been rendered
        /// </summary>
        /// <param name="sh">Sheet value</param>
        private void ApplicationOnSheetLensGalleryRenderComplete(object sh)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - Called when the user clicks a hyperlink in a sheet
        /// </summary>
        /// <param name="sh">The Sheet object</param>
        /// <param name="target">The Hyperlink object</param>
        private void ApplicationOnSheetFollowHyperlink(object sh, Hyperlink target)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called when a worksheet loses focus.
        /// </summary>
        /// <param name="sh">The Sheet value</param>
        private void ApplicationOnSheetDeactivate(object sh)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - Called when cells in a sheet change
        /// </summary>
        /// <param name="sh">The Sheet value</param>
        /// <param name="target">The Range object</param>
        private void ApplicationOnSheetChange(object sh, Range target)
        {
            try
            {
                // Each edit passes the changed range to auto-fit; a range can span many cells, as
                // after a paste.
                AutoFitHelper.TryAutoFit(target);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called after the sheet is calculated
        /// </summary>
        /// <param name="sh">The Sheet object</param>
        private void ApplicationOnSheetCalculate(object sh)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called before the sheet right clicks, bubbles to the application level
        /// </summary>
        /// <param name="sh">Sheet object</param>
        /// <param name="target">Range object</param>
        /// <param name="cancel">by reference, indicates whether the right click to be cancelled</param>
        private void ApplicationOnSheetBeforeRightClick(object sh, Range target, ref bool cancel)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called before the sheet double clicks, bubbles to the application level
        /// </summary>
        /// <param name="sh">Sheet object</param>
        /// <param name="target">Range object</param>
        /// <param name="cancel">by reference, indicates whether the double click to be cancelled</param>
        private void ApplicationOnSheetBeforeDoubleClick(object sh, Range target, ref bool cancel)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called before a sheet is deleted, bubbles to the application level
        /// </summary>
        /// <param name="sh">Sheet object</param>
        private void ApplicationOnSheetBeforeDelete(object sh)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called when a sheet is activated (this also occurs when a sheet is newly created)
        /// </summary>
        /// <param name="sh">Sheet object</param>
        private void ApplicationOnSheetActivate(object sh)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - Called after the Protected View window is resized.
        /// </summary>
        /// <param name="pvw">ProtectedViewWindow object</param>
        private void ApplicationOnProtectedViewWindowResize(ProtectedViewWindow pvw)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called after the calculation has completed
        /// </summary>
        private void ApplicationOnAfterCalculate()
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - new workbook event
        /// </summary>
        /// <param name="wb">Workbook object</param>
        private void Application_NewWorkbook(Workbook wb)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - sheet selection event
        /// </summary>
        /// <param name="sh">Sheet object</param>
        /// <param name="range">The selected range</param>
        private void Application_SheetSelectionChange(object sh, Range range)
        {
            try
            {
                // Each selection change refreshes pointer visibility for the newly selected range.
                PointerHelper.TryShowHide(false, range);
                // Only contextual ranges of the Calendar type are offered here, which is where the
                // date picker for calendar ranges is shown.
                ContextualRangesManager.ShowContextualRanges(range, ContextualRangeType.Calendar);
                // Initialization is marked from the first selection change, since a selection
                // event implies a workbook is open and usable.
                this.SetInitializedIfNeeded();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - Workbook open event
        /// </summary>
        /// <param name="wb">Workbook object</param>
        private void Application_WorkbookOpen(Workbook wb)
        {
            try
            {
                // Counts one workbook opening for usage statistics under this fixed key; changing
                // the key starts a separate count.
                FeatureUsageManager.Update("EXCEL.WORKBOOK.OPEN", 1);

                // Pointer visibility is refreshed for the opened workbook without a selection
                // range.
                PointerHelper.TryShowHide(false, null);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - workbook activate event
        /// </summary>
        /// <param name="wb">Workbook object</param>
        private void ApplicationOnWorkbookActivate(Workbook wb)
        {
            try
            {
                // Custom functions are loaded on workbook activation so they are there in
                // whichever workbook becomes active; the Try prefix suggests repeat calls are
                // expected.
                UdfHelper.TryLoad();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Activate the ProtectedViewWindow
        /// </summary>
        /// <param name="protectedViewWindow">ProtectedViewWindow object</param>
        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // Opening a protected view window marks the application as protected so the ribbon
                // controls can adjust when invalidated below.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                // Controls are invalidated so their enabled state is queried again for the new
                // protected state.
                this.InvalidateControls();
            }
            catch (Exception ex)
            {
                // If setting the flag fails, the invalidation above is skipped and the controls
                // keep their previous state.
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Attach before close to ProtectedViewWindow
        /// </summary>
        /// <param name="protectedViewWindow">ProtectedViewWindow object</param>
        /// <param name="xlProtectedViewCloseReason">XlProtectedViewCloseReason object</param>
        /// <param name="cancel">Flag, treated by reference, indicating any cancellation when returned</param>
        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, XlProtectedViewCloseReason xlProtectedViewCloseReason, ref bool cancel)
        {
            try
            {
                // Closing the protected view window clears the protected flag, and the controls
                // are refreshed to match.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                this.InvalidateControls();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Attach before edit to ProtectedViewWindow 
        /// </summary>
        /// <param name="protectedViewWindow">ProtectedViewWindow object</param>
        /// <param name="cancel">Flag, treated by reference, indicating any cancellation when returned</param>
        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            try
            {
                // The flag is set to true before editing even though editing leaves protected
                // view, and unlike the activate handler the controls are not invalidated here.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Deactivate ProtectedViewWindow
        /// </summary>
        /// <param name="protectedViewWindow">ProtectedViewWindow</param>
        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Open ProtectedViewWindow 
        /// </summary>
        /// <param name="protectedViewWindow">Gets the ProtectedViewWindow object.</param>
        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                //// Not implemented
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        /// <summary>
        /// Application - called before the workbook is closed
        /// </summary>
        /// <param name="wb">Workbook object</param>
        /// <param name="cancel">Flag, treated by reference, indicating any cancellation when returned</param>
        private void ApplicationOnWorkbookBeforeClose(Workbook wb, ref bool cancel)
        {
            try
            {
                // wb.Name is read inside the try so a failing COM call is logged rather than
                // passed back to Excel.
                LogHelper.Information("Closing workbook '" + wb.Name + "'");

                // Pointers are hidden before the close so they are not left in the workbook if the
                // user chooses to save while closing.
                PointerHelper.HideOnAllWorksheets();

                // The closing workbook is still counted here, so a count of 1 means this is the
                // last open file; the close may still be cancelled after this runs.
                if (ConstantsExcel.Instance.Application.Workbooks.Count == 1)
                {
                    this.OnLastFileClose();
                }
            }
            catch (Exception ex)
            {
                // Errors during close are only logged; cancel is left untouched, so the workbook
                // always closes.
                LogHelper.Error(ex);
            }
        }
    }
}
