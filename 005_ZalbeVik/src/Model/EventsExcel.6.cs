/*
 * Handles Excel application events for the add-in through a lazily built singleton whose private
 * constructor subscribes to them. Handlers update shared state in OfficeGlobals, read settings
 * from ConstantsExcel and refresh ribbon controls: selection changes mark initialization and check
 * the version, opening a workbook may open panes, activation loads UDFs, protected-view events
 * toggle IsProtected, and closing the last workbook runs OnLastFileClose. Most handlers log
 * exceptions instead of letting them propagate.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using PuCommon.Model.Helpers;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{
    internal partial class EventsExcel : OfficeEvents, IEventsExcel
    {
        /// <summary>
        /// The static constructor creates Lock before any use of Instance, so the lock object
        /// already exists for the first double-checked lookup.
        /// </summary>
        static EventsExcel() => Lock = new object();

        private EventsExcel()
        {
            SubscribeToExcelEvents();
        }

        public static IEventsExcel Instance
        {
            get
            {
                // Double-checked locking: the outer check skips the lock once the instance exists,
                // and the inner check stops two threads that both saw null from each building one.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new EventsExcel();
                        }
                    }
                }

                return _instance;
            }
        }

        public override void Initialize(IRibbonUI ribbonTemp)
        {
            Ribbon = ribbonTemp;

            // The Power User tab is activated only in debug mode and only on Office 2010 or later.
            if (ConstantsForDebug.Instance.IS_IN_DEBUG)
            {
                if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >= OfficeVersion.Office2010)
                {
                    ActivatePowerUserTab();
                }
            }
        }

        #region Events

        private void Application_SheetSelectionChange(object sh, Range target)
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

        private void Application_WorkbookOpen(Workbook wb)
        {
            TryOpenTabExplorer(ConstantsExcel.Instance.UserSettingsManager.OpenTabExplorerAtStartup);
            TryOpenLibrary(ConstantsExcel.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup);
        }

        private void ApplicationOnWorkbookActivate(Workbook wb)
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

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // Entering a protected-view window sets IsProtected before controls are
                // invalidated, so the refreshed controls read the new state.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                InvalidateControls();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, XlProtectedViewCloseReason xlProtectedViewCloseReason, ref bool cancel)
        {
            try
            {
                // Closing the protected window clears the flag, then controls are refreshed to
                // match.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                InvalidateControls();
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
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

        private void ProtectedViewWindowDeactivate(ProtectedViewWindow protectedViewWindow)
        {
        }

        private void ProtectedViewWindowOpen(ProtectedViewWindow protectedViewWindow)
        {
        }

        private void ApplicationOnWorkbookBeforeClose(Workbook wb, ref bool cancel)
        {
            try
            {
                // BeforeClose fires while the closing workbook is still counted, so a count of 1
                // means it is the last one; with two open books the count is 2 and the call is
                // skipped.
                if (ConstantsExcel.Instance.Application.Workbooks.Count == 1)
                {
                    OnLastFileClose();
                }
            }
            catch (Exception e)
            {
                LogHelper.Error(e);
            }
        }

        #endregion

        /// <summary>
        /// Explicit IOfficeEvents members forward to the base implementations, so callers holding
        /// the interface reach the same methods.
        /// </summary>
        void IOfficeEvents.WaitForOfficeToBeFullyLoaded() => WaitForOfficeToBeFullyLoaded();
        void IOfficeEvents.InvalidateRibbon() => InvalidateRibbon();
        void IOfficeEvents.InvalidateControls<T>() => InvalidateControls<T>();
        void IOfficeEvents.ActivatePowerUserTab() => ActivatePowerUserTab();
        void IOfficeEvents.TryOpenTabExplorer(bool shouldOpenTabExplorerAtStartup) => TryOpenTabExplorer(shouldOpenTabExplorerAtStartup);
        void IOfficeEvents.TryOpenLibrary(bool shouldOpenLibraryAtStartup) => TryOpenLibrary(shouldOpenLibraryAtStartup);
    }
}
