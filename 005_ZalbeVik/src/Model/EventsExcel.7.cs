/*
 * Reacts to Excel application events for the add-in's ribbon: a single shared instance subscribes
 * to Excel events when it is first created, and its handlers then update shared application state.
 * A selection change sets up initialization, tries a version update and may open the tab explorer.
 * Activating a workbook tries to load the user-defined functions. Protected View events switch the
 * shared IsProtected flag and refresh the ribbon controls. Closing the last open workbook triggers
 * the last-file cleanup. Each handler logs any exception instead of letting it reach Excel.
 */
using System;
using ZalbeVik.Model.Helpers;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Core;
using ZaltaVan.Model.Resources;
using PuCommon.Model.Helpers;
using PuCommon.Model.Helpers.Enums;
using PuCommon.Model.Logging;


namespace ZalbeVik.Model
{
    internal partial class EventsExcel : OfficeEvents, IEventsExcel
    {
        /// <summary>
        /// Holds the single instance; it is created lazily by Instance and is never replaced
        /// afterwards.
        /// </summary>
        private static IEventsExcel _instance;
        private static readonly object Lock = new object();

        /// <summary>
        /// Private so that Instance is the only way to build it, which means the event subscription
        /// happens just once.
        /// </summary>
        private EventsExcel()
        {
            SubscribeToExcelEvents();
        }

        public new static IEventsExcel Instance
        {
            get
            {
                // The first check skips the lock once the instance exists. The second check inside
                // the lock stops two threads that both saw null from each building an instance and
                // subscribing twice.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                            _instance = new EventsExcel(); ;
                    }
                }
                return _instance;
            }
        }

        public override void Initialize(IRibbonUI ribbonTemp)
        {
            Ribbon = ribbonTemp;
            // The tab is activated only when the debug flag is on and the Office version is 2013
            // or later; otherwise just the ribbon reference is stored.
            if (ConstantsForDebug.Instance.IS_IN_DEBUG && OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion >=
                PuOfficeApplication.PuOfficeVersion.Office2013)
            {
                ActivatePowerUserTab();
            }
        }

        private void Application_SheetSelectionChange(object sh, Excel.Range target)
        {
            try
            {
                SetInitializedIfNeeded();
                TryUpdateVersion();
                // The three calls run in this order on every selection change, and any exception
                // from them is only logged.
                TryOpenTabExplorer(ConstantsExcel.Instance.UserSettingsManager.OpenTabExplorerAtStartup);
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void Application_WorkbookOpen(Excel.Workbook wb)
        {
		}


        private void ApplicationOnWorkbookActivate(Excel.Workbook wb)
        {
            try
            {
                UdfHelper.TryLoad();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowActivate(Excel.ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // Marks the application as protected, and the invalidate call makes the ribbon
                // controls read that state again.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                InvalidateControls();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeClose(Excel.ProtectedViewWindow protectedViewWindow,
            Excel.XlProtectedViewCloseReason xlProtectedViewCloseReason, ref bool cancel)
        {
            try
            {
                // Clears the protected flag when the Protected View window closes, so the controls
                // are enabled again after the refresh.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                InvalidateControls();
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeEdit(Excel.ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            try
            {
                // Sets the flag but does not invalidate the controls here.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowDeactivate(Excel.ProtectedViewWindow protectedViewWindow)
        {
        }

        private void ProtectedViewWindowOpen(Excel.ProtectedViewWindow protectedViewWindow)
        {
            
        }

        private void ApplicationOnWorkbookBeforeClose(Excel.Workbook wb, ref bool cancel)
        {
            try
            {
                // The event fires before the workbook closes, so a count of 1 means the workbook
                // being closed is the only one still open.
                if (ConstantsExcel.Instance.Application.Workbooks.Count == 1)
                {
                    OnLastFileClose();
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
    }
}
