/*
 * Handles Excel application events for the add-in through one lazily created instance, as one part
 * of a partial class that also forwards IOfficeEvents calls to the OfficeEvents base. The private
 * constructor runs SubscribeToExcelEvents, and the handlers in this part react to what Excel
 * reports. Selection changes mark initialization and try a version update. Opening a workbook
 * opens the tab explorer and library according to user settings, and activating one loads UDFs.
 * Protected View windows switch the shared IsProtected flag and refresh ribbon controls, and
 * closing the last workbook calls OnLastFileClose. Most handlers catch and log exceptions so that
 * they do not propagate back into Excel.
 */
using PuCommon.Model.Helpers;
using System;
using Microsoft.Office.Core;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZalbeVik.Model.Helpers;
using Excel = Microsoft.Office.Interop.Excel;
using ZalbeVik.Model.Helpers.Extensions;
using ZaltaVan.Model.Interfaces;
using ZalbeVik.Model.Interfaces;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    internal partial class EventsExcel : OfficeEvents, IEventsExcel
    {
        /// <summary>
        /// Explicit interface implementations forward each IOfficeEvents member to the base class,
        /// so callers that hold IEventsExcel reach the shared OfficeEvents behaviour.
        /// </summary>
        void IOfficeEvents.WaitForOfficeToBeFullyLoaded() => base.WaitForOfficeToBeFullyLoaded();
        void IOfficeEvents.InvalidateRibbon() => base.InvalidateRibbon();
        void IOfficeEvents.InvalidateControls<T>() => base.InvalidateControls<T>();
        void IOfficeEvents.InvalidateControl(string controlId) => base.InvalidateControl(controlId);
        void IOfficeEvents.ActivatePowerUserTab(bool isPowerUserDefaultTab) => base.ActivatePowerUserTab(isPowerUserDefaultTab);
        void IOfficeEvents.TryOpenTabExplorer(bool shouldOpenTabExplorerAtStartup) => base.TryOpenTabExplorer(shouldOpenTabExplorerAtStartup);
        void IOfficeEvents.TryOpenLibrary(bool shouldOpenLibraryAtStartup) => base.TryOpenLibrary(shouldOpenLibraryAtStartup);

        /// <summary>
        /// Private, so instances come only through Instance. Each construction subscribes to
        /// Excel's events, which is why only one instance may exist.
        /// </summary>
        private EventsExcel()
        {
            SubscribeToExcelEvents();
        }

        /// <summary>
        /// Creates the lock object before Instance can be read for the first time.
        /// </summary>
        static EventsExcel()
        {
            Lock = new object();
        }

        /// <summary>
        /// An INSTANCE of OfficeEvents
        /// </summary>
        public static IEventsExcel Instance
        {
            get
            {
                // Double-checked locking. The outer check skips the lock once the instance exists.
                // The inner check under the lock stops two threads that both saw null from each
                // building an instance and subscribing to events twice.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        // ReSharper disable once ConvertIfStatementToNullCoalescingAssignment
                        if (_instance == null)
                        {
                            _instance = new EventsExcel();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// Keeps the ribbon so that later invalidation calls have a target. When the debug flag is
        /// on, the power user tab is also made the active tab.
        /// </summary>
        public override void Initialize(IRibbonUI ribbonTemp)
        {
            Ribbon = ribbonTemp;

            if (ConstantsForDebug.Instance.IS_IN_DEBUG)
            {
                ActivatePowerUserTab(true);
            }
        }

        /// <summary>
        /// Fires on every selection change in any sheet. Failures are logged so that a selection
        /// never surfaces an exception to Excel.
        /// </summary>
        private void Application_SheetSelectionChange(object sh, Excel.Range target)
        {
            try
            {
                SetInitializedIfNeeded();
                TryUpdateVersion();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Reads the startup preferences again on each workbook open, so a changed setting applies
        /// to the next workbook without a restart.
        /// </summary>
        private void Application_WorkbookOpen(Excel.Workbook wb)
        {
            TryOpenTabExplorer(ConstantsExcel.Instance.UserSettingsManager.OpenTabExplorerAtStartup);
            TryOpenLibrary(ConstantsExcel.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup);
        }

        /// <summary>
        /// Attempts to load the UDFs each time a workbook becomes active. Any error is logged, not
        /// rethrown.
        /// </summary>
        private void ApplicationOnWorkbookActivate(Excel.Workbook wb)
        {
            try
            {
                UdfHelper.TryLoad();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Sets the shared protected flag and then invalidates the controls so that ribbon
        /// callbacks query their state again while a Protected View window is active.
        /// </summary>
        private void ProtectedViewWindowActivate(Excel.ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                InvalidateControls();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Clears the protected flag when the Protected View window closes, then refreshes the
        /// controls so they reflect normal editing.
        /// </summary>
        private void ProtectedViewWindowBeforeClose(Excel.ProtectedViewWindow protectedViewWindow,
            Excel.XlProtectedViewCloseReason xlProtectedViewCloseReason, ref bool cancel)
        {
            try
            {
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                InvalidateControls();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        /// <summary>
        /// Sets the flag to protected but does not invalidate the controls, unlike the activate and
        /// close handlers.
        /// </summary>
        private void ProtectedViewWindowBeforeEdit(Excel.ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            try
            {
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void ProtectedViewWindowDeactivate(Excel.ProtectedViewWindow protectedViewWindow)
        {
            // dont test on this
        }

        private void ProtectedViewWindowOpen(Excel.ProtectedViewWindow protectedViewWindow)
        {
            // dont test on this
        }

        // ReSharper disable once InconsistentNaming
        private void ApplicationOnWorkbookBeforeClose(Excel.Workbook wb, ref bool cancel)
        {
            try
            {
                // BeforeClose fires while the closing workbook is still in Workbooks, so a count
                // of 1 means this is the last open file.
                if (ConstantsExcel.Instance.Application.Workbooks.Count == 1) // is last file
                {
                    OnLastFileClose();
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }
    }
}
