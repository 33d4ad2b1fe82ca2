// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Excel.Application
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Excel
{
    public abstract class ApplicationBase : Microsoft.Office.Interop.Excel.Application
    {
        public virtual Microsoft.Office.Interop.Excel.Range ActiveCell { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Window ActiveWindow { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.XlCalculation Calculation { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool DisplayAlerts { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool EnableEvents { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); }
        public virtual bool ScreenUpdating { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic Selection { get => throw new NotSupportedException(); }
        public virtual string Version { get => throw new NotSupportedException(); }
        public virtual dynamic ActiveSheet { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Workbook ActiveWorkbook { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.MsoAutomationSecurity AutomationSecurity { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual dynamic InputBox(string Prompt, object Title = null, object Default = null, object Left = null, object Top = null, object HelpFile = null, object HelpContextID = null, object Type = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.LanguageSettings LanguageSettings { get => throw new NotSupportedException(); }
        public virtual void Quit() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Sheets Sheets { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Workbooks Workbooks { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.WorksheetFunction WorksheetFunction { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range get_Range(object Cell1, object Cell2 = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Chart ActiveChart { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.AddIns AddIns { get => throw new NotSupportedException(); }
        public virtual int Build { get => throw new NotSupportedException(); }
        public virtual void Calculate() { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.CommandBars CommandBars { get => throw new NotSupportedException(); }
        public virtual dynamic ConvertFormula(object Formula, Microsoft.Office.Interop.Excel.XlReferenceStyle FromReferenceStyle, object ToReferenceStyle = null, object ToAbsolute = null, object RelativeTo = null) { throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.XlCutCopyMode CutCopyMode { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string DecimalSeparator { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool EditDirectlyInCell { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void Goto(object Reference = null, object Scroll = null) { throw new NotSupportedException(); }
        public virtual double Height { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual int Hwnd { get => throw new NotSupportedException(); }
        public virtual double Left { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual void OnKey(string Key, object Procedure = null) { throw new NotSupportedException(); }
        public virtual string ProductCode { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.RangeProperty Range { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.XlReferenceStyle ReferenceStyle { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string StartupPath { get => throw new NotSupportedException(); }
        public virtual string ThousandsSeparator { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual double Top { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.Range Union(Microsoft.Office.Interop.Excel.Range Arg1, Microsoft.Office.Interop.Excel.Range Arg2, object Arg3 = null, object Arg4 = null, object Arg5 = null, object Arg6 = null, object Arg7 = null, object Arg8 = null, object Arg9 = null, object Arg10 = null, object Arg11 = null, object Arg12 = null, object Arg13 = null, object Arg14 = null, object Arg15 = null, object Arg16 = null, object Arg17 = null, object Arg18 = null, object Arg19 = null, object Arg20 = null, object Arg21 = null, object Arg22 = null, object Arg23 = null, object Arg24 = null, object Arg25 = null, object Arg26 = null, object Arg27 = null, object Arg28 = null, object Arg29 = null, object Arg30 = null) { throw new NotSupportedException(); }
        public virtual bool UseSystemSeparators { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool Visible { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual double Width { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Excel.XlWindowState WindowState { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        /// <summary>
        /// Nothing in this class raises any of these events, so handlers are stored but never
        /// called; Excel raises them as workbooks, sheets and windows change.
        /// </summary>
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_NewWorkbookEventHandler NewWorkbook;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetActivateEventHandler SheetActivate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetDeactivateEventHandler SheetDeactivate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetCalculateEventHandler SheetCalculate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetChangeEventHandler SheetChange;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookOpenEventHandler WorkbookOpen;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookActivateEventHandler WorkbookActivate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WindowResizeEventHandler WindowResize;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WindowActivateEventHandler WindowActivate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WindowDeactivateEventHandler WindowDeactivate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookSyncEventHandler WorkbookSync;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookRowsetCompleteEventHandler WorkbookRowsetComplete;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_AfterCalculateEventHandler AfterCalculate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableAfterValueChangeEventHandler SheetPivotTableAfterValueChange;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler SheetPivotTableBeforeAllocateChanges;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableBeforeCommitChangesEventHandler SheetPivotTableBeforeCommitChanges;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler SheetPivotTableBeforeDiscardChanges;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowResizeEventHandler ProtectedViewWindowResize;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookNewChartEventHandler WorkbookNewChart;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetLensGalleryRenderCompleteEventHandler SheetLensGalleryRenderComplete;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetTableUpdateEventHandler SheetTableUpdate;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_WorkbookModelChangeEventHandler WorkbookModelChange;
        public virtual event Microsoft.Office.Interop.Excel.AppEvents_SheetBeforeDeleteEventHandler SheetBeforeDelete;
    }
}
