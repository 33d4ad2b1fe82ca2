/*
 * Reacts to Excel application callbacks for the add-in: selection changes, workbook activation and
 * closing, and protected-view windows. Each handler runs inside its own try block, so an exception
 * is logged instead of reaching Excel. The single instance is created lazily through Instance, and
 * its private constructor calls SubscribeToExcelEvents at that moment. The protected-view handlers
 * keep the shared Constants.Instance.Application.IsProtected flag in step with the window state.
 * Initialize stores the ribbon it receives for later use.
 */
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZalbeVik.Model.Helpers;
using Application = Microsoft.Office.Interop.Excel.Application;
using PuCommon.Model.Logging;

#pragma warning disable 67

namespace ZalbeVik.Model
{
    internal partial class EventsExcel : OfficeEvents
    {
        private EventsExcel()
        {
            SubscribeToExcelEvents();
        }

        #region overrides

        public override void Initialize(IRibbonUI ribbonTemp)
        {
            Ribbon = ribbonTemp;
            // Both conditions must hold: the debug flag is set and the Office version is at or
            // above Office2010 in the PuReleaseType ordering. Otherwise the tab is left as it is.
            if (ConstantsForDebug.Instance.IS_IN_DEBUG && Constants.Instance.Application.OfficeVersion >= PuReleaseType.Office2010) ActivatePowerUserTab();
        }

        #endregion

        #region Events

        private void Application_SheetSelectionChange(object sh, Microsoft.Office.Interop.Excel.Range target)
        {
            try
            {
                // Runs on every selection change; an exception here is logged and swallowed, so a
                // failure never interrupts the user's selection.
                SetInitializedIfNeeded();
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void Application_WorkbookOpen(Workbook wb)
        {
        }

        private void ApplicationOnWorkbookActivate(Workbook wb)
        {
            try
            {
                // Both calls share one try block, so if UdfHelper.TryLoad throws, TryMajVersion is
                // skipped for that activation.
                UdfHelper.TryLoad();
                TryMajVersion();
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowActivate(ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // The flag is set before InvalidateControls so that anything that call triggers
                // reads the new value.
                Constants.Instance.Application.IsProtected = true;
                InvalidateControls();
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeClose(ProtectedViewWindow protectedViewWindow, XlProtectedViewCloseReason xlProtectedViewCloseReason, ref bool cancel)
        {
            try
            {
                // The cancel argument is never changed, so the window closes as requested and only
                // the flag is cleared.
                Constants.Instance.Application.IsProtected = false;
                InvalidateControls();
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
            }
        }

        private void ProtectedViewWindowBeforeEdit(ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            try
            {
                // Unlike the activate and close handlers, no InvalidateControls call follows, and
                // cancel is left untouched so editing goes ahead.
                Constants.Instance.Application.IsProtected = true;
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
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
                // The event fires before the workbook closes, so a count of 1 means the one being
                // closed is the last open workbook. For example, closing one of two workbooks
                // gives a count of 2 and skips OnLastFileClose.
                if (ConstantsExcel.Instance.Application.Workbooks.Count == 1) OnLastFileClose();
            }
            catch (System.Exception ex)
            {
                LogHelper.Error(ex);
            }
        }
        #endregion

        #region singleton

        /// <summary>
        ///     Lock statement for multi threading
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        ///     Singleton instance
        /// </summary>
        public static EventsExcel Instance
        {
            get
            {
                // Double-checked locking: the outer test skips the lock once the instance exists.
                // The inner test stops a second thread that waited on Lock from building another
                // instance and subscribing again.
                if (_instance == null)
                    lock (Lock)
                    {
                        if (_instance == null) _instance = new EventsExcel();
                    }

                return _instance;
            }
        }

        #endregion
    }
}
