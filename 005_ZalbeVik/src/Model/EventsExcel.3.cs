/*
 * Keeps one lazily built instance of the Excel event layer and reacts to Excel's application
 * events for the add-in. Instance creates it under double-checked locking, so the constructor's
 * call to SubscribeToExcelEvents runs once per process. Initialize stores the ribbon and can
 * switch on the power-user tab, and the two startup flags are read from the user settings each
 * time they are asked for. Each handler takes the parameters of an Excel event and wraps its work
 * in a try/catch that logs any exception through LogHelper.Error, so no exception travels back
 * into Excel. Pointers are hidden on all worksheets before a save, and shown or hidden again after
 * it unless the workbook has AutoSave on. A change to cells leads to an autofit of the changed
 * range.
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
        /// Shared by all callers because it is static; it only guards the creation of _instance in
        /// Instance.
        /// </summary>
        private static readonly object Lock = new object();

        /// <summary>
        /// Null until Instance is first read, and nothing in this class sets it back to null, so
        /// every later read returns the same object.
        /// </summary>
        private static IEventsExcel _instance;

        /// <summary>
        /// Private, so Instance is the only way in, and the subscription made here happens once for
        /// the single object.
        /// </summary>
        private EventsExcel()
        {
            SubscribeToExcelEvents();
        }

        public static IEventsExcel Instance
        {
            get
            {
                // The outer check lets every read after creation skip the lock. The inner check,
                // made while holding Lock, stops a thread that waited on the lock from building a
                // second instance and subscribing to Excel events a second time.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                            _instance = new EventsExcel();
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Read from the user settings manager on every access and not cached, so a change in the
        /// settings shows at the next read.
        /// </summary>
        public override bool ShouldOpenTabExplorerAtStartup =>
            ConstantsExcel.Instance.UserSettingsManager.OpenTabExplorerAtStartup;

        /// <summary>
        /// Like the flag above, it is read on every access from the user settings manager.
        /// </summary>
        public override bool ShouldOpenLibraryAtStartup =>
            ConstantsExcel.Instance.UserSettingsManager.OpenTaskPaneLibraryAtStartup;

        /// <summary>
        /// Stores the ribbon that the host passes in. The power-user tab is only activated here
        /// when the debug flag is set; otherwise the tab is left as it is.
        /// </summary>
        public override void Initialize(Microsoft.Office.Core.IRibbonUI ribbonTemp)
        {
            Ribbon = ribbonTemp;
            if (ConstantsForDebug.Instance.IS_IN_DEBUG)
                ActivatePowerUserTab(true);
        }


        #region Events



        private void ApplicationOnWorkbookSync(Excel.Workbook wb, Microsoft.Office.Core.MsoSyncEventType syncEventType)
        {
            // Every handler in this file uses this same guard: an exception is logged and
            // swallowed, so a failure inside a handler never reaches Excel's event dispatch.
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }



        private void ApplicationOnWorkbookRowsetComplete(Excel.Workbook wb, string description, string sheet,
            bool success)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }



        private void ApplicationOnWorkbookPivotTableOpenConnection(Excel.Workbook wb, Excel.PivotTable target)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }



        private void ApplicationOnWorkbookPivotTableCloseConnection(Excel.Workbook wb, Excel.PivotTable target)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        private void ApplicationOnWorkbookNewSheet(Excel.Workbook wb, object sh)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        private void ApplicationOnWorkbookNewChart(Excel.Workbook wb, Excel.Chart ch)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }



        private void ApplicationOnWorkbookModelChange(Excel.Workbook wb, Excel.ModelChanges changes)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnWorkbookDeactivate(Excel.Workbook wb)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        /// <summary>
        /// The cancel flag is never assigned, so the XML import always goes ahead as far as this
        /// handler is concerned.
        /// </summary>
        private void ApplicationOnWorkbookBeforeXmlImport(Excel.Workbook wb, Excel.XmlMap map, string url,
            bool isRefresh, ref bool cancel)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        /// <summary>
        /// Like the import handler, it leaves cancel untouched, so the export goes ahead.
        /// </summary>
        private void ApplicationOnWorkbookBeforeXmlExport(Excel.Workbook wb, Excel.XmlMap map, string url, ref bool cancel)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        /// <summary>
        /// Cancel stays as Excel passed it, so printing is never blocked here.
        /// </summary>
        private void ApplicationOnWorkbookBeforePrint(Excel.Workbook wb, ref bool cancel)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        private void ApplicationOnWorkbookAfterXmlImport(Excel.Workbook wb, Excel.XmlMap map, bool isRefresh,
            Excel.XlXmlImportResult result)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnWorkbookAfterXmlExport(Excel.Workbook wb, Excel.XmlMap map, string url,
            Excel.XlXmlExportResult result)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        /// <summary>
        /// Pointers are hidden on every worksheet before Excel writes the file. Cancel is not
        /// touched, so the save goes ahead. If HideOnAllWorksheets throws, the error is logged and
        /// the save still continues.
        /// </summary>
        private void ApplicationOnWorkbookBeforeSave(Excel.Workbook wb, bool saveAsUi, ref bool cancel)
        {
            try
            {
                PointerHelper.HideOnAllWorksheets(); 
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        /// <summary>
        /// The lowest application build for which the AutoSaveOn property is read. It is parsed
        /// again on each access.
        /// </summary>
        private static Version AutoSaveMinimalVersion => Version.Parse("16.0.8236");


        private void ApplicationOnWorkbookAfterSave(Excel.Workbook wb, bool success)
        {
            try
            {
                // All three conditions must hold before the early return. The Office version must
                // be above OfficeVersionLessThan2013, the application version must be at least
                // AutoSaveMinimalVersion, and AutoSaveOn must be true. AutoSaveOn is read
                // late-bound through dynamic. For example, a version of "16.0.8201" compares below
                // 16.0.8236, so AutoSave is never queried and TryShowHide runs. A version of
                // "16.0.9001" with AutoSave on returns without touching the pointers. A version
                // string that Version.Parse rejects throws, and that error is logged with
                // TryShowHide skipped.
                if (OfficeGlobals.Instance.PuOfficeApplication.OfficeVersion > OfficeVersion.OfficeVersionLessThan2013)
                    if (Version.Parse(OfficeGlobals.Instance.PuOfficeApplication.Version).CompareTo(AutoSaveMinimalVersion) >= 0)
                        if (((dynamic)wb).AutoSaveOn)
                            return;
                
                // Reached when the Office version is too old, the build is too low, or AutoSave is
                // off for this workbook.
                PointerHelper.TryShowHide();
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }



        private void ApplicationOnWorkbookAddinUninstall(Excel.Workbook wb)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnWorkbookAddinInstall(Excel.Workbook wb)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnWindowResize(Excel.Workbook wb, Excel.Window wn)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnWindowDeactivate(Excel.Workbook wb, Excel.Window wn)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnWindowActivate(Excel.Workbook wb, Excel.Window wn)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        /// <summary>
        /// The sheet is dynamic because Excel passes the sheet of its sheet events as a plain
        /// object, which can be a worksheet or a chart sheet.
        /// </summary>
        private void ApplicationOnSheetTableUpdate(dynamic sh, Excel.TableObject target)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        private void
            ApplicationOnSheetPivotTableUpdate(dynamic sh, Excel.PivotTable target)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        private void ApplicationOnSheetPivotTableBeforeDiscardChanges(dynamic sh, Excel.PivotTable targetPivotTable,
            int valueChangeStart, int valueChangeEnd)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        /// <summary>
        /// The cancel flag is left as Excel set it, so pivot changes are committed unless something
        /// else cancels them.
        /// </summary>
        private void ApplicationOnSheetPivotTableBeforeCommitChanges(dynamic sh, Excel.PivotTable targetPivotTable,
            int valueChangeStart, int valueChangeEnd, ref bool cancel)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        /// <summary>
        /// As with the commit handler, cancel is not assigned, so the allocation of pivot changes
        /// goes ahead.
        /// </summary>
        private void ApplicationOnSheetPivotTableBeforeAllocateChanges(dynamic sh, Excel.PivotTable targetPivotTable,
            int valueChangeStart, int valueChangeEnd, ref bool cancel)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnSheetPivotTableAfterValueChange(dynamic sh,
            Excel.PivotTable targetPivotTable, Excel.Range targetRange)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnSheetLensGalleryRenderComplete(dynamic sh)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        private void ApplicationOnSheetFollowHyperlink(dynamic sh, Excel.Hyperlink target)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnSheetDeactivate(dynamic sh)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        /// <summary>
        /// Every edit that raises Excel's sheet change event passes the changed range to
        /// AutoFitHelper.TryAutoFit, which decides whether to resize anything. An exception from it
        /// is logged and the edit itself stands.
        /// </summary>
        private void ApplicationOnSheetChange(dynamic sh, Excel.Range target)
        {
            try
            {
                AutoFitHelper.TryAutoFit(target);
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnSheetCalculate(dynamic sh)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }


        /// <summary>
        /// Because cancel is not set, Excel's own context menu still appears.
        /// </summary>
        private void ApplicationOnSheetBeforeRightClick(dynamic sh, Excel.Range target, ref bool cancel)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        /// <summary>
        /// Cancel stays false unless Excel passed it in as true, so the default double-click
        /// action, such as entering edit mode, still happens.
        /// </summary>
        private void ApplicationOnSheetBeforeDoubleClick(dynamic sh, Excel.Range target, ref bool cancel)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnSheetBeforeDelete(dynamic sh)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnSheetActivate(dynamic sh)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnProtectedViewWindowResize(Excel.ProtectedViewWindow pvw)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void ApplicationOnAfterCalculate()
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        private void Application_NewWorkbook(Excel.Workbook wb)
        {
            try
            {
            }
            catch (Exception excep)
            {
                PuCommon.Model.Logging.LogHelper.Error(excep);
            }
        }

        #endregion Events
    }
}
