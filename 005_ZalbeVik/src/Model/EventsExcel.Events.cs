/*
 * Handles the Excel events that drive the add-in's on-sheet behaviour. A selection change
 * refreshes pointers and calendar contextual ranges. Opening a workbook refreshes pointers and
 * activating one loads the UDFs. Protected-view windows switch the shared IsProtected flag.
 * Closing a workbook hides pointers and, for the last open workbook, calls OnLastFileClose. Each
 * handler logs and swallows its exceptions.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Excel = Microsoft.Office.Interop.Excel;
using ZaltaVan.Model;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;
using PuCommon.Model.Helpers;
using ZalbeVik.Model.Helpers;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.Model.Managers;
using ZalbeVik.Model.Enums;
using PuCommon.Model.Logging;

namespace ZalbeVik.Model
{


    internal partial class EventsExcel : OfficeEvents, IEventsExcel
    {
        /// <summary>
        /// The three steps share one try block. If TryShowHide throws, the contextual ranges are
        /// not shown and SetInitializedIfNeeded is not called for this selection.
        /// </summary>
        private void Application_SheetSelectionChange(dynamic sh, Excel.Range range)
        {
            try
            {
                PointerHelper.TryShowHide(false, range);
                ContextualRangesManager.ShowContextualRanges(range, ContextualRangeType.Calendar);
                SetInitializedIfNeeded();
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        /// <summary>
        /// Runs TryShowHide with its default arguments, unlike the selection handler, which passes
        /// false and the selected range.
        /// </summary>
        private void Application_WorkbookOpen(Excel.Workbook wb)
        {
            try
            {
                PointerHelper.TryShowHide();
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        /// <summary>
        /// UdfHelper.TryLoad is called on every workbook activation, not only the first one.
        /// </summary>
        private void ApplicationOnWorkbookActivate(Excel.Workbook wb)
        {
            try
            {
                UdfHelper.TryLoad();
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ProtectedViewWindowActivate(Excel.ProtectedViewWindow protectedViewWindow)
        {
            try
            {
                // IsProtected is set to true before the controls are invalidated, so it already
                // holds the new value when InvalidateControls runs.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
                InvalidateControls();
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ProtectedViewWindowBeforeClose(Excel.ProtectedViewWindow protectedViewWindow,
            Excel.XlProtectedViewCloseReason xlProtectedViewCloseReason, ref bool cancel)
        {
            try
            {
                // IsProtected is cleared before the controls are invalidated, which mirrors the
                // activate handler.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = false;
                InvalidateControls();
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ProtectedViewWindowBeforeEdit(Excel.ProtectedViewWindow protectedViewWindow, ref bool cancel)
        {
            try
            {
                // Sets IsProtected to true without invalidating the controls, unlike the activate
                // and close handlers.
                OfficeGlobals.Instance.PuOfficeApplication.IsProtected = true;
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ProtectedViewWindowDeactivate(Excel.ProtectedViewWindow protectedViewWindow)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ProtectedViewWindowOpen(Excel.ProtectedViewWindow protectedViewWindow)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnWorkbookBeforeClose(Excel.Workbook wb, ref bool cancel)
        {
            try
            {
                PuCommon.Model.Logging.LogHelper.Information($"Closing workbook '{wb.Name}'");
                PointerHelper.HideOnAllWorksheets();
                // The workbook being closed is still counted here. With two workbooks open,
                // closing one gives a count of 2 and skips OnLastFileClose, and closing the last
                // one gives 1. Pointers are always hidden first, whatever the count.
                if (ConstantsExcel.Instance.Application.Workbooks.Count == 1)
                    OnLastFileClose();
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }
    }
}
