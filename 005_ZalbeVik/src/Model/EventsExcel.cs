/*
 * Listens to the Excel application's workbook, sheet, window and protected-view events and turns a
 * few of them into add-in behavior; most handlers only log the event with the workbook or sheet
 * name. Saving, closing, activation and selection changes drive the behavior: they hide or reshow
 * pointers, close contextual windows, load worksheet functions, run a one-time initialization on
 * the first selection, and track protected-view state for the ribbon. Chart Select handlers are
 * attached to the charts of a sheet when it is activated, opened or created, and detached when the
 * sheet is deactivated, so a chart click reaches the chart contextual window manager. Every
 * application-level handler catches and logs its own exceptions, so a failure is not thrown back
 * into Excel. Services are fetched from the service provider on each event rather than held in
 * fields.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.FeatureUsages;
using PuCommon.Model.Helpers;
using ZalbeVik.Model.ContextualWindows;
using ZalbeVik.Model.Enums;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.Model.UserSettings;
using Chart = Microsoft.Office.Interop.Excel.Chart;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    internal partial class EventsExcel : ZaltaVan.Model.Office.OfficeEvents
    {
        /// <summary>
        /// Source of the per-event services (user settings, contextual window managers); it is also
        /// passed to the base class.
        /// </summary>
        private readonly IPuServiceProvider _puServiceProvider;
        /// <summary>
        /// Smallest Excel build that ApplicationOnWorkbookAfterSave tests for AutoSave; the
        /// property parses the string again on each read. For example, an application version of
        /// "16.0.10827.20000" compares as greater because its build 10827 exceeds 8236.
        /// </summary>
        private static Version AutoSaveMinimalVersion => Version.Parse("16.0.8236");

        /// <summary>
        /// Becomes true after the first selection change has run SetInitializedIfNeeded, so later
        /// selections skip that step.
        /// </summary>
        private bool _isInitialized;

        /// <summary>
        /// Construction attaches the application handlers at once, so the instance reacts to Excel
        /// events as soon as it exists.
        /// </summary>
        public EventsExcel(IApplicationExcelProvider applicationExcelProvider,
            ICustomUiUpdater customUiUpdater,
            IOfficeSynchronization officeSynchronization,
            IPuServiceProvider puServiceProvider) : base(customUiUpdater, officeSynchronization, puServiceProvider)
        {
            // Validates the provider before it is dereferenced in SubscribeToExcelEvents.
            PuContract.RequiresNotNull(PuContract.CheckParam(applicationExcelProvider, nameof(applicationExcelProvider)));
            _puServiceProvider = puServiceProvider;
            // Runs last, so the service provider field is already set when the first event
            // arrives.
            SubscribeToExcelEvents(applicationExcelProvider);
        }

        /// <summary>
        /// Handlers from here to ApplicationOnAfterCalculate, unless they do more than log, only
        /// write one log line; Information is used for coarse events such as sync, sheet and chart
        /// creation or activation, and Trace for frequent ones such as calculation, pivot updates
        /// and selection.
        /// </summary>
        private void ApplicationOnWorkbookSync(Workbook wb, MsoSyncEventType syncEventType)
        {
            try
            {
                // GetWorkbookName returns an empty string instead of throwing, so a workbook that
                // cannot be read still produces a log line.
                LogHelper.Information("ApplicationOnWorkbookSync: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                // Swallowing here keeps the exception from reaching Excel through the COM event
                // sink.
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWorkbookRowsetComplete(Workbook wb, string description, string sheet, bool success)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookRowsetComplete: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWorkbookPivotTableOpenConnection(Workbook wb, PivotTable target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookPivotTableOpenConnection: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWorkbookPivotTableCloseConnection(Workbook wb, PivotTable target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookPivotTableCloseConnection: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// GetSheetName handles null and unexpected sheet types, so this line cannot fail on the
        /// sheet argument.
        /// </summary>
        private void ApplicationOnWorkbookNewSheet(Workbook wb, object sh)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookNewSheet: '" + GetWorkbookName(wb) + "', sheet: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// A newly created chart gets its Select handler here, because the activation handlers only
        /// visit charts that exist when a sheet or workbook becomes active.
        /// </summary>
        private void ApplicationOnWorkbookNewChart(Workbook wb, Chart ch)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookNewChart: '" + GetWorkbookName(wb) + "'");

                // Runs after the log call, so a chart that cannot be hooked is still logged before
                // the exception is caught.
                SubscribeChartToSelectEvent(ch);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWorkbookModelChange(Workbook wb, ModelChanges changes)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookModelChange: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// The cancel flag is left unchanged, so the import goes ahead; the other Before* handlers
        /// below follow the same pattern.
        /// </summary>
        private void ApplicationOnWorkbookBeforeXmlImport(Workbook wb, XmlMap map, string url, bool isRefresh, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookBeforeXmlImport: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWorkbookBeforeXmlExport(Workbook wb, XmlMap map, string url, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookBeforeXmlExport: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWorkbookBeforePrint(Workbook wb, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookBeforePrint: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWorkbookAfterXmlImport(Workbook wb, XmlMap map, bool isRefresh, XlXmlImportResult result)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookAfterXmlImport: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWorkbookAfterXmlExport(Workbook wb, XmlMap map, string url, XlXmlExportResult result)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWorkbookAfterXmlExport: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Runs before Excel writes the file, so the property removal and pointer hiding below take
        /// place ahead of the write.
        /// </summary>
        private void ApplicationOnWorkbookBeforeSave(Workbook wb, bool saveAsUi, ref bool cancel)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookBeforeSave: '" + GetWorkbookName(wb) + "'");

                // Removes the keyword tag from the workbook's built-in document properties through
                // the shared WorkbookManager instance.
                WorkbookManager.Instance.RemoveKeywordBuiltInDocumentProperty(wb, "ZALBEVIK_IS_DEFAULT_THEME_TAG");
                // Hides pointers on all worksheets, not just the saved workbook's sheets;
                // ApplicationOnWorkbookAfterSave shows them again.
                PointerHelper.HideOnAllWorksheets();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Restores the pointers hidden by ApplicationOnWorkbookBeforeSave, except when AutoSave is
        /// on.
        /// </summary>
        private void ApplicationOnWorkbookAfterSave(Workbook wb, bool success)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookAfterSave: '" + GetWorkbookName(wb) + "'");

                // The three tests short-circuit in order: Office 2016 or newer, a build at or
                // above AutoSaveMinimalVersion, then the AutoSaveOn property. The property is read
                // late-bound through dynamic, so it is only touched on builds that passed the
                // first two tests; a version string Version.Parse rejects or a missing property
                // throws, which the catch logs, and then the pointers are not reshown.
                if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= ZaltaVan.Model.Enums.OfficeVersionType.Office2016 &&
                    Version.Parse(OfficeGlobals.Instance.PuOfficeApplication.Version).CompareTo(AutoSaveMinimalVersion) >= 0 &&
                    ((dynamic)wb).AutoSaveOn)
                {
                    // With AutoSave on, the pointers stay hidden after the save.
                    return;
                }

                // Lets PointerHelper choose to show or hide from the current user settings.
                PointerHelper.TryShowHide(_puServiceProvider.GetService<IUserSettingsManagerExcel>());
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWorkbookAddinUninstall(Workbook wb)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookAddinUninstall: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWorkbookAddinInstall(Workbook wb)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookAddinInstall: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Window events carry both the workbook and the window, but only the workbook name is
        /// logged.
        /// </summary>
        private void ApplicationOnWindowResize(Workbook wb, Window wn)
        {
            try
            {
                LogHelper.Trace("ApplicationOnWindowResize: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWindowDeactivate(Workbook wb, Window wn)
        {
            try
            {
                LogHelper.Information("ApplicationOnWindowDeactivate: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWindowActivate(Workbook wb, Window wn)
        {
            try
            {
                LogHelper.Information("ApplicationOnWindowActivate: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Sheet-level events log the sheet name only, through GetSheetName.
        /// </summary>
        private void ApplicationOnSheetTableUpdate(object sh, TableObject target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetTableUpdate: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnSheetPivotTableUpdate(object sh, PivotTable target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetPivotTableUpdate: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnSheetPivotTableBeforeDiscardChanges(object sh, PivotTable targetPivotTable, int valueChangeStart, int valueChangeEnd)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetPivotTableBeforeDiscardChanges: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnSheetPivotTableBeforeCommitChanges(object sh, PivotTable targetPivotTable, int valueChangeStart, int valueChangeEnd, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetPivotTableBeforeCommitChanges: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnSheetPivotTableBeforeAllocateChanges(object sh, PivotTable targetPivotTable, int valueChangeStart, int valueChangeEnd, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetPivotTableBeforeAllocateChanges: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnSheetPivotTableAfterValueChange(object sh, PivotTable targetPivotTable, Range targetRange)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetPivotTableAfterValueChange: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnSheetLensGalleryRenderComplete(object sh)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetLensGalleryRenderComplete: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnSheetFollowHyperlink(object sh, Hyperlink target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetFollowHyperlink: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Besides logging, each cell edit may trigger an automatic fit of the changed range.
        /// </summary>
        private void ApplicationOnSheetChange(object sh, Range target)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetChange: '" + GetSheetName(sh) + "'");

                // The settings manager goes to AutoFitHelper together with the edited range, so
                // the fit can depend on the user's settings.
                AutoFitHelper.TryAutoFit(_puServiceProvider.GetService<IUserSettingsManagerExcel>(), target);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnSheetCalculate(object sh)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetCalculate: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnSheetBeforeRightClick(object sh, Range target, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetBeforeRightClick: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnSheetBeforeDoubleClick(object sh, Range target, ref bool cancel)
        {
            try
            {
                LogHelper.Trace("ApplicationOnSheetBeforeDoubleClick: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnSheetBeforeDelete(object sh)
        {
            try
            {
                LogHelper.Information("ApplicationOnSheetBeforeDelete: '" + GetSheetName(sh) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Hooks the charts of the newly active sheet so selecting one of them opens its contextual
        /// window.
        /// </summary>
        private void ApplicationOnSheetActivate(object sh)
        {
            try
            {
                LogHelper.Information("ApplicationOnSheetActivate: '" + GetSheetName(sh) + "'");

                // Accepts any sheet type; only worksheets and chart sheets are handled, other
                // objects are ignored by the switch.
                SubscribeChartsToSelectEvent(sh);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Pairs with ApplicationOnSheetActivate: contextual windows for the sheet being left are
        /// closed and its charts lose their Select handler.
        /// </summary>
        private void ApplicationOnSheetDeactivate(object sh)
        {
            try
            {
                LogHelper.Information("ApplicationOnSheetDeactivate: '" + GetSheetName(sh) + "'");

                // Runs before the unsubscribe, so the windows close even if walking the chart
                // objects throws.
                RequestToCloseContextualWindows();
                UnsubscribeChartsToSelectEvent(sh);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnProtectedViewWindowResize(ProtectedViewWindow pvw)
        {
            try
            {
                LogHelper.Information("ApplicationOnProtectedViewWindowResize");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnAfterCalculate()
        {
            try
            {
                LogHelper.Trace("ApplicationOnAfterCalculate");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Only for workbooks created new in Excel; opened files go through
        /// Application_WorkbookOpen.
        /// </summary>
        private void Application_NewWorkbook(Workbook wb)
        {
            try
            {
                LogHelper.Information("Application_NewWorkbook: '" + GetWorkbookName(wb) + "'");

                // WorkbookManager decides from the workbook whether to send a feature-usage record
                // for the default theme.
                WorkbookManager.Instance.SendFeatureUsageIfDefaultTheme(wb);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Runs on every selection change, so its work is kept to pointer updates, the calendar
        /// contextual window and a one-time initialization.
        /// </summary>
        private void Application_SheetSelectionChange(object sh, Range range)
        {
            try
            {
                LogHelper.Trace("Application_SheetSelectionChange: '" + GetSheetName(sh) + "'");

                // The false argument and the selected range are passed to PointerHelper, unlike
                // the settings-only call used after open and save.
                PointerHelper.TryShowHide(_puServiceProvider.GetService<IUserSettingsManagerExcel>(), false, range);
                // Asks the ranges contextual window manager to show calendar-type contextual
                // windows for the new selection.
                _puServiceProvider.GetService<IRangesContextualWindowManager>().ShowContextualRanges(range,
                    ContextualRangeType.Calendar);

                // After the first successful pass, later selections return here and skip
                // initialization.
                if (_isInitialized)
                {
                    return;
                }

                // The flag is set only after this call returns, so if it throws the catch logs it
                // and the next selection tries again.
                SetInitializedIfNeeded();
                _isInitialized = true;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Counts the open as a feature usage, refreshes the pointers and hooks the charts of the
        /// sheet that opens active.
        /// </summary>
        private void Application_WorkbookOpen(Workbook wb)
        {
            try
            {
                LogHelper.Information("Application_WorkbookOpen: '" + GetWorkbookName(wb) + "'");

                // The key is a fixed string; each open adds one usage.
                FeatureUsageHelper.Update("EXCEL.WORKBOOK.OPEN");

                PointerHelper.TryShowHide(_puServiceProvider.GetService<IUserSettingsManagerExcel>());
                // ActiveSheet may be a worksheet or a chart sheet, which is why the object
                // overload that switches on the type is used.
                SubscribeChartsToSelectEvent(wb.ActiveSheet);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Runs on every workbook activation; the active sheet's charts are hooked again here as
        /// well as on open.
        /// </summary>
        private void ApplicationOnWorkbookActivate(Workbook wb)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookActivate: '" + GetWorkbookName(wb) + "'");
                // The worksheet functions are loaded once, when the first workbook is activated.
                UdfHelper.TryLoad(_puServiceProvider.GetService<IUserSettingsManagerExcel>().ShouldUseIntellisense);
                // Needed because switching workbooks does not raise SheetActivate for the sheet
                // that becomes active.
                SubscribeChartsToSelectEvent(wb.ActiveSheet);
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ApplicationOnWorkbookDeactivate(Workbook wb)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookDeactivate: '" + GetWorkbookName(wb) + "'");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Protected view state is kept in the shared PuOfficeApplication flag, which the ribbon
        /// reads.
        /// </summary>
        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowActivate - Protected mode: true");
                // Setting the flag before the invalidation means the ribbon callbacks see the
                // protected state when they run again.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;

                // Invalidation makes the ribbon query its controls again instead of keeping states
                // from before protected view.
                CustomUiUpdater.InvalidateRibbon();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Clears the protected flag and refreshes the ribbon when a protected view window closes,
        /// for any close reason.
        /// </summary>
        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, XlProtectedViewCloseReason xlProtectedViewCloseReason, ref bool cancel)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowBeforeClose - Protected mode: false");
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;

                // Without this call the ribbon would keep showing the controls computed while the
                // flag was true.
                CustomUiUpdater.InvalidateRibbon();
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Sets the flag to true and leaves the ribbon as it is; cancel is not touched, so editing
        /// can go ahead.
        /// </summary>
        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowBeforeEdit");
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowDeactivate");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                LogHelper.Information("ProtectedViewWindowOpen");
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Attached to CustomWorkbookBeforeClose on the application object rather than to Excel's
        /// own WorkbookBeforeClose.
        /// </summary>
        private void ApplicationOnWorkbookBeforeClose(Workbook wb, ref bool cancel)
        {
            try
            {
                LogHelper.Information("ApplicationOnWorkbookBeforeClose: '" + GetWorkbookName(wb) + "'");

                // Contextual windows are closed and all pointers hidden before the workbook goes
                // away.
                RequestToCloseContextualWindows();
                PointerHelper.HideOnAllWorksheets();

                // The closing workbook is still in the collection during this event, so a count of
                // 1 means it is the last open file.
                if (ConstantsExcel.Instance.Application.Workbooks.Count == 1)
                {
                    // With two workbooks open the count is 2 and this step is skipped; it runs
                    // only when the last one closes.
                    OnLastFileClose();
                }
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Gives a loggable name for a workbook; any failure, such as a null workbook or a COM
        /// error while reading Name, yields an empty string.
        /// </summary>
        private string GetWorkbookName(Workbook wb)
        {
            try
            {
                return wb.Name;
            }
            catch
            {
                // The empty string keeps the callers' log lines intact instead of failing them.
                return string.Empty;
            }
        }

        /// <summary>
        /// Hooks the handlers of this class onto the Excel application's events. A failure is
        /// logged, so the add-in still starts.
        /// </summary>
        private void SubscribeToExcelEvents(IApplicationExcelProvider applicationExcelProvider)
        {
            try
            {
                // The provider's application object exposes the Excel events, including the
                // CustomWorkbookBeforeClose event attached last.
                var application = applicationExcelProvider.Application_Excel;
                // Each += adds one more delegate, so calling this method twice without
                // UnsubscribeToExcelEvents in between makes every handler run twice per event.
                application.WorkbookSync += ApplicationOnWorkbookSync;
                application.WorkbookRowsetComplete += ApplicationOnWorkbookRowsetComplete;
                application.WorkbookPivotTableOpenConnection += ApplicationOnWorkbookPivotTableOpenConnection;
                application.WorkbookPivotTableCloseConnection += ApplicationOnWorkbookPivotTableCloseConnection;
                application.WorkbookNewSheet += ApplicationOnWorkbookNewSheet;
                application.WorkbookNewChart += ApplicationOnWorkbookNewChart;
                application.WorkbookModelChange += ApplicationOnWorkbookModelChange;
                application.WorkbookBeforeXmlImport += ApplicationOnWorkbookBeforeXmlImport;
                application.WorkbookBeforeXmlExport += ApplicationOnWorkbookBeforeXmlExport;
                application.WorkbookBeforePrint += ApplicationOnWorkbookBeforePrint;
                application.WorkbookAfterXmlImport += ApplicationOnWorkbookAfterXmlImport;
                application.WorkbookAfterXmlExport += ApplicationOnWorkbookAfterXmlExport;
                application.WorkbookBeforeSave += ApplicationOnWorkbookBeforeSave;
                application.WorkbookAfterSave += ApplicationOnWorkbookAfterSave;
                application.WorkbookAddinUninstall += ApplicationOnWorkbookAddinUninstall;
                application.WorkbookAddinInstall += ApplicationOnWorkbookAddinInstall;
                application.WindowResize += ApplicationOnWindowResize;
                application.WindowDeactivate += ApplicationOnWindowDeactivate;
                application.WindowActivate += ApplicationOnWindowActivate;
                application.SheetTableUpdate += ApplicationOnSheetTableUpdate;
                application.SheetPivotTableUpdate += ApplicationOnSheetPivotTableUpdate;
                application.SheetPivotTableBeforeDiscardChanges += ApplicationOnSheetPivotTableBeforeDiscardChanges;
                application.SheetPivotTableBeforeCommitChanges += ApplicationOnSheetPivotTableBeforeCommitChanges;
                application.SheetPivotTableBeforeAllocateChanges += ApplicationOnSheetPivotTableBeforeAllocateChanges;
                application.SheetPivotTableAfterValueChange += ApplicationOnSheetPivotTableAfterValueChange;
                application.SheetLensGalleryRenderComplete += ApplicationOnSheetLensGalleryRenderComplete;
                application.SheetFollowHyperlink += ApplicationOnSheetFollowHyperlink;
                application.SheetChange += ApplicationOnSheetChange;
                application.SheetCalculate += ApplicationOnSheetCalculate;
                application.SheetBeforeRightClick += ApplicationOnSheetBeforeRightClick;
                application.SheetBeforeDoubleClick += ApplicationOnSheetBeforeDoubleClick;
                application.SheetBeforeDelete += ApplicationOnSheetBeforeDelete;
                application.SheetActivate += ApplicationOnSheetActivate;
                application.SheetDeactivate += ApplicationOnSheetDeactivate;
                application.ProtectedViewWindowResize += ApplicationOnProtectedViewWindowResize;
                application.AfterCalculate += ApplicationOnAfterCalculate;
                application.NewWorkbook += Application_NewWorkbook;
                application.SheetSelectionChange += Application_SheetSelectionChange;
                application.WorkbookOpen += Application_WorkbookOpen;
                application.WorkbookActivate += ApplicationOnWorkbookActivate;
                application.WorkbookDeactivate += ApplicationOnWorkbookDeactivate;
                application.ProtectedViewWindowActivate += ProtectedViewWindowActivate;
                application.ProtectedViewWindowBeforeClose += ProtectedViewWindowBeforeClose;
                application.ProtectedViewWindowBeforeEdit += ProtectedViewWindowBeforeEdit;
                application.ProtectedViewWindowDeactivate += ProtectedViewWindowDeactivate;
                application.ProtectedViewWindowOpen += ProtectedViewWindowOpen;
                // The handler list here must match UnsubscribeToExcelEvents line for line; a
                // handler added here but not removed there stays attached after DeactivateEvents.
                application.CustomWorkbookBeforeClose += ApplicationOnWorkbookBeforeClose;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Removes the same delegates SubscribeToExcelEvents added; removing a handler that was
        /// never added does nothing for a C# event.
        /// </summary>
        private void UnsubscribeToExcelEvents(IApplicationExcelProvider applicationExcelProvider)
        {
            try
            {
                var application = applicationExcelProvider.Application_Excel;
                // A failure part-way through is logged and the handlers after that point stay
                // attached.
                application.WorkbookSync -= ApplicationOnWorkbookSync;
                application.WorkbookRowsetComplete -= ApplicationOnWorkbookRowsetComplete;
                application.WorkbookPivotTableOpenConnection -= ApplicationOnWorkbookPivotTableOpenConnection;
                application.WorkbookPivotTableCloseConnection -= ApplicationOnWorkbookPivotTableCloseConnection;
                application.WorkbookNewSheet -= ApplicationOnWorkbookNewSheet;
                application.WorkbookNewChart -= ApplicationOnWorkbookNewChart;
                application.WorkbookModelChange -= ApplicationOnWorkbookModelChange;
                application.WorkbookBeforeXmlImport -= ApplicationOnWorkbookBeforeXmlImport;
                application.WorkbookBeforeXmlExport -= ApplicationOnWorkbookBeforeXmlExport;
                application.WorkbookBeforePrint -= ApplicationOnWorkbookBeforePrint;
                application.WorkbookAfterXmlImport -= ApplicationOnWorkbookAfterXmlImport;
                application.WorkbookAfterXmlExport -= ApplicationOnWorkbookAfterXmlExport;
                application.WorkbookBeforeSave -= ApplicationOnWorkbookBeforeSave;
                application.WorkbookAfterSave -= ApplicationOnWorkbookAfterSave;
                application.WorkbookAddinUninstall -= ApplicationOnWorkbookAddinUninstall;
                application.WorkbookAddinInstall -= ApplicationOnWorkbookAddinInstall;
                application.WindowResize -= ApplicationOnWindowResize;
                application.WindowDeactivate -= ApplicationOnWindowDeactivate;
                application.WindowActivate -= ApplicationOnWindowActivate;
                application.SheetTableUpdate -= ApplicationOnSheetTableUpdate;
                application.SheetPivotTableUpdate -= ApplicationOnSheetPivotTableUpdate;
                application.SheetPivotTableBeforeDiscardChanges -= ApplicationOnSheetPivotTableBeforeDiscardChanges;
                application.SheetPivotTableBeforeCommitChanges -= ApplicationOnSheetPivotTableBeforeCommitChanges;
                application.SheetPivotTableBeforeAllocateChanges -= ApplicationOnSheetPivotTableBeforeAllocateChanges;
                application.SheetPivotTableAfterValueChange -= ApplicationOnSheetPivotTableAfterValueChange;
                application.SheetLensGalleryRenderComplete -= ApplicationOnSheetLensGalleryRenderComplete;
                application.SheetFollowHyperlink -= ApplicationOnSheetFollowHyperlink;
                application.SheetChange -= ApplicationOnSheetChange;
                application.SheetCalculate -= ApplicationOnSheetCalculate;
                application.SheetBeforeRightClick -= ApplicationOnSheetBeforeRightClick;
                application.SheetBeforeDoubleClick -= ApplicationOnSheetBeforeDoubleClick;
                application.SheetBeforeDelete -= ApplicationOnSheetBeforeDelete;
                application.SheetActivate -= ApplicationOnSheetActivate;
                application.SheetDeactivate -= ApplicationOnSheetDeactivate;
                application.ProtectedViewWindowResize -= ApplicationOnProtectedViewWindowResize;
                application.AfterCalculate -= ApplicationOnAfterCalculate;
                application.NewWorkbook -= Application_NewWorkbook;
                application.SheetSelectionChange -= Application_SheetSelectionChange;
                application.WorkbookOpen -= Application_WorkbookOpen;
                application.WorkbookActivate -= ApplicationOnWorkbookActivate;
                application.WorkbookDeactivate -= ApplicationOnWorkbookDeactivate;
                application.ProtectedViewWindowActivate -= ProtectedViewWindowActivate;
                application.ProtectedViewWindowBeforeClose -= ProtectedViewWindowBeforeClose;
                application.ProtectedViewWindowBeforeEdit -= ProtectedViewWindowBeforeEdit;
                application.ProtectedViewWindowDeactivate -= ProtectedViewWindowDeactivate;
                application.ProtectedViewWindowOpen -= ProtectedViewWindowOpen;
                // The last removal matches the last subscription in SubscribeToExcelEvents.
                application.CustomWorkbookBeforeClose -= ApplicationOnWorkbookBeforeClose;
            }
            catch (Exception exception)
            {
                LogHelper.Error(exception);
            }
        }

        /// <summary>
        /// Detaches every application-level handler; chart Select handlers already attached to
        /// charts are not touched here.
        /// </summary>
        public void DeactivateEvents(IApplicationExcelProvider applicationExcelProvider)
        {
            UnsubscribeToExcelEvents(applicationExcelProvider);
        }

        /// <summary>
        /// Attaches the handlers again after DeactivateEvents; the constructor already subscribes
        /// once, so calling this without a prior deactivate attaches them a second time.
        /// </summary>
        public void ActivateEvents(IApplicationExcelProvider applicationExcelProvider)
        {
            SubscribeToExcelEvents(applicationExcelProvider);
        }

        /// <summary>
        /// Dispatches on the runtime type of a sheet: a worksheet has its embedded charts walked, a
        /// chart sheet is hooked directly, and any other object, null included, is ignored.
        /// </summary>
        private void SubscribeChartsToSelectEvent(object sh)
        {
            switch (sh)
            {
                case Worksheet activeWorksheet:
                    SubscribeChartsToSelectEvent(activeWorksheet);

                    break;

                case Chart activeChart:
                    SubscribeChartToSelectEvent(activeChart);

                    break;
            }
        }

        /// <summary>
        /// Hooks each chart embedded in the worksheet through its ChartObject container.
        /// </summary>
        private void SubscribeChartsToSelectEvent(Worksheet activeWorksheet)
        {
            // ChartObjects() is called through the _Worksheet interface and enumerated as a
            // collection of ChartObject; a worksheet with no charts gives an empty loop.
            foreach (ChartObject chartObject in ((_Worksheet)activeWorksheet).ChartObjects())
            {
                SubscribeChartToSelectEvent(chartObject.Chart);
            }
        }

        /// <summary>
        /// Mirror of the subscribe dispatch, used when a sheet is deactivated.
        /// </summary>
        private void UnsubscribeChartsToSelectEvent(object sh)
        {
            switch (sh)
            {
                case Worksheet activeWorksheet:
                    UnsubscribeChartsToSelectEvent(activeWorksheet);

                    break;

                case Chart activeChart:
                    UnsubscribeChartToSelectEvent(activeChart);

                    break;
            }
        }

        /// <summary>
        /// Walks the same ChartObjects collection as the subscribe overload and removes the Select
        /// handler from each chart.
        /// </summary>
        private void UnsubscribeChartsToSelectEvent(Worksheet activeWorksheet)
        {
            foreach (ChartObject chartObject in ((_Worksheet)activeWorksheet).ChartObjects())
            {
                UnsubscribeChartToSelectEvent(chartObject.Chart);
            }
        }

        /// <summary>
        /// The cast to ChartEvents_Event selects the Select event, since Chart also has a Select
        /// method with the same name.
        /// </summary>
        private void SubscribeChartToSelectEvent(Chart chart)
        {
            ((ChartEvents_Event)chart).Select += ChartOnSelect;
        }

        /// <summary>
        /// Removal uses the same cast and the same method group, so it detaches a handler added by
        /// SubscribeChartToSelectEvent.
        /// </summary>
        private void UnsubscribeChartToSelectEvent(Chart chart)
        {
            ((ChartEvents_Event)chart).Select -= ChartOnSelect;
        }

        /// <summary>
        /// Receives the chart Select callback and forwards the selected element to the chart
        /// contextual window manager.
        /// </summary>
        private void ChartOnSelect(int elementId, int arg1, int arg2)
        {
            // The element id is cast to XlChartItem, and the two extra arguments are passed
            // unchanged for the manager to read according to that item.
            _puServiceProvider.GetService<IChartContextualWindowManager>().ChartSelected((XlChartItem)elementId, arg1, arg2);
        }

        /// <summary>
        /// Gives a loggable sheet name without throwing on null or unknown types, so the handlers'
        /// log lines never fail on the sheet argument.
        /// </summary>
        private static string GetSheetName(object sh)
        {
            // Cases are tried top-down: null first, then worksheet, then chart sheet; any other
            // object reports its full type name.
            return sh switch
            {
                null              => "sh is null",
                Worksheet worksheet => worksheet.Name,
                Chart chart         => chart.Name,
                _                   => "unknown sheet name, sh type = " + sh.GetType().FullName
            };
        }
    }
}
