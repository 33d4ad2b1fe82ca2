using System;
using System.CodeDom;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace ZaltaVan.Model.Interfaces
{
    /// <summary>
    /// This is a disposable wrapper over the spreadsheet application, and callers own and dispose
    /// it.
    /// </summary>
    public interface IApplicationExcel : IDisposable
    {
        string ProductCode { get; }

        string Version { get; }
        /// <summary>
        /// Build is an int here, while the presentation wrapper exposes Build as a string.
        /// </summary>
        int Build { get; }

        /// <summary>
        /// Window geometry is in doubles here, while the presentation wrapper uses floats.
        /// </summary>
        double Width { get; }
        double Height { get; }
        double Top { get; }
        double Left { get; }
        /// <summary>
        /// WindowState is the WPF enum, not the Office interop one.
        /// </summary>
        WindowState WindowState { get; }

        bool Visible { get; set; }
        /// <summary>
        /// DisplayAlerts and ScreenUpdating are read-write, so any code that changes them is
        /// responsible for restoring them.
        /// </summary>
        bool DisplayAlerts { get; set; }

        int WorkbooksCount { get; }
        /// <summary>
        /// These return wrapped workbooks, not raw interop Workbook objects.
        /// </summary>
        IWorkbookExcel AddNewWorkbook();
        IWorkbookExcel AddNewWorkbookFromTemplate(string templateFile);
        /// <summary>
        /// The workbook is looked up by name, not by full path.
        /// </summary>
        IWorkbookExcel GetWorkbook(string workbookName);
        IWorkbookExcel ActiveWorkbook { get; }

        /// <summary>
        /// This returns a raw interop Range, unlike the wrapped workbook members.
        /// </summary>
        Range GetRange(string rangeName);

        Microsoft.Office.Interop.Excel.Window ActiveWindow { get; }
        int WindowHandle { get; }

        /// <summary>
        /// isReadOnly defaults to false, so a workbook opens editable unless asked otherwise.
        /// </summary>
        IWorkbookExcel OpenWorkbook(string path, bool isReadOnly = false);
        IWorkbookExcelCollection Workbooks { get; }

        dynamic Selection { get; }

        /// <summary>
        /// When UseSystemSeparators is true, the operating system separators apply instead of
        /// ThousandsSeparator.
        /// </summary>
        bool UseSystemSeparators { get; }

        string ThousandsSeparator { get; }

        bool EditDirectlyInCell { get; set; }

        CommandBars CommandBars { get; }

        bool ScreenUpdating { get; set; }
        string StartupPath { get; }

        LanguageSettings LanguageSettings { get; }

        /// <summary>
        /// EnableEvents also gates the events below, so turning it off silences those handlers.
        /// </summary>
        bool EnableEvents { get; set; }
        /// <summary>
        /// Calculation is read-write, so code that switches to manual mode has to restore it.
        /// </summary>
        XlCalculation Calculation { get; set; }
        AddIns AddIns { get; }
        WorksheetFunction WorksheetFunction { get; }
        XlCutCopyMode CutCopyMode { get; set; }
        XlReferenceStyle ReferenceStyle { get; set; }

        void Goto(Range range, bool scroll = false);
        /// <summary>
        /// The formula is converted from one reference style to the other, and toAbsolute sets the
        /// resulting anchoring.
        /// </summary>
        string ConvertFormula(string formula, XlReferenceStyle fromReferenceStyle,
            XlReferenceStyle toReferenceStyle, XlReferenceType toAbsolute);

        Range InputBoxRange(string prompt, string title, object @default = null);
        void OnKey(string key, string procedure);
        void Quit();
        void Calculate();
        Range Union(Range range1, Range range2);

        #region Excel App Events

        /// <summary>
        /// Handlers for the Before events receive Cancel by ref; setting it to true stops Excel's
        /// own action.
        /// </summary>
        event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange; // SheetSelectionChange(Object Sh, Range Target)
        event AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick; // SheetBeforeDoubleClick(Object Sh, Range Target, ref Boolean Cancel)
        event AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick; // SheetBeforeRightClick(Object Sh, Range Target, ref Boolean Cancel)
        event AppEvents_SheetActivateEventHandler SheetActivate; // SheetActivate(Object Sh)
        event AppEvents_SheetDeactivateEventHandler SheetDeactivate; // SheetDeactivate(Object Sh)
        event AppEvents_SheetCalculateEventHandler SheetCalculate; // SheetCalculate(Object Sh)
        event AppEvents_SheetChangeEventHandler SheetChange; // SheetChange(Object Sh, Range Target)


        event AppEvents_WorkbookOpenEventHandler WorkbookOpen; // WorkbookOpen(Workbook Wb)
        event AppEvents_WorkbookActivateEventHandler WorkbookActivate; // WorkbookActivate(Workbook Wb)
        event AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate; // WorkbookDeactivate(Workbook Wb)
        /// <summary>
        /// This event is named CustomWorkbookBeforeClose rather than WorkbookBeforeClose, but it
        /// carries the same handler type, including the ref Cancel.
        /// </summary>
        event AppEvents_WorkbookBeforeCloseEventHandler CustomWorkbookBeforeClose; // WorkbookBeforeClose(Workbook Wb, ref Boolean Cancel)
        /// <summary>
        /// SaveAsUI reports whether the Save As dialog will be shown.
        /// </summary>
        event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave; // WorkbookBeforeSave(Workbook Wb, Boolean SaveAsUI, ref Boolean Cancel)
        event AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint;
        // WorkbookBeforePrint(Workbook Wb, ref Boolean Cancel)
        event AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet; // WorkbookNewSheet(Workbook Wb, Object Sh)
        event AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall; // WorkbookAddinInstall(Workbook Wb)
        event AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall; // WorkbookAddinUninstall(Workbook Wb)


        /// <summary>
        /// The window events pass both the workbook and the window that changed.
        /// </summary>
        event AppEvents_WindowResizeEventHandler WindowResize; // WindowResize(Workbook Wb, Window Wn)
        event AppEvents_WindowActivateEventHandler WindowActivate; // WindowActivate(Workbook Wb, Window Wn)
        event AppEvents_WindowDeactivateEventHandler WindowDeactivate; // WindowDeactivate(Workbook Wb, Window Wn)


        event AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;
        // SheetFollowHyperlink(Object Sh, Hyperlink Target)
        event AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate; // SheetPivotTableUpdate(Object Sh, PivotTable Target)


        event AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection;
        // WorkbookPivotTableCloseConnection(Workbook Wb, PivotTable Target)
        event AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection;
        // WorkbookPivotTableOpenConnection(Workbook Wb, PivotTable Target)


        event AppEvents_WorkbookSyncEventHandler WorkbookSync; // WorkbookSync(Workbook Wb, MsoSyncEventType SyncEventType)
        event AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport;
        // WorkbookBeforeXmlImport(Workbook Wb, XmlMap Map, String Url, Boolean IsRefresh, ref Boolean Cancel)
        event AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport;
        // WorkbookAfterXmlImport(Workbook Wb, XmlMap Map, Boolean IsRefresh, XlXmlImportResult Result)
        event AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport;
        // WorkbookBeforeXmlExport(Workbook Wb, XmlMap Map, String Url, ref Boolean Cancel)
        event AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport;
        // WorkbookAfterXmlExport(Workbook Wb, XmlMap Map, String Url, XlXmlExportResult Result)
        event AppEvents_WorkbookRowsetCompleteEventHandler WorkbookRowsetComplete;
        // WorkbookRowsetComplete(Workbook Wb, String Description, String Sheet, Boolean Success)


        event AppEvents_AfterCalculateEventHandler AfterCalculate; // AfterCalculate()
        // PivotTable Events
        event AppEvents_SheetPivotTableAfterValueChangeEventHandler SheetPivotTableAfterValueChange;
        // SheetPivotTableAfterValueChange(Object Sh, PivotTable TargetPivotTable, Range TargetRange)
        event AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler SheetPivotTableBeforeAllocateChanges;
        // SheetPivotTableBeforeAllocateChanges(Object Sh, PivotTable Target, int ValueChangeStart, int ValueChangeEnd, ref Boolean Cancel)
        event AppEvents_SheetPivotTableBeforeCommitChangesEventHandler SheetPivotTableBeforeCommitChanges;
        // SheetPivotTableBeforeCommitChanges(Object Sh, PivotTable Target, int ValueChangeStart, int ValueChangeEnd, ref Boolean Cancel)
        event AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler SheetPivotTableBeforeDiscardChanges;
        // SheetPivotTableBeforeDiscardChanges(Object Sh, PivotTable Target)


        // Protection Events
        event AppEvents_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;
        // ProtectedViewWindowOpen(ProtectedViewWindow Pvw)
        event AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
        // ProtectedViewWindowBeforeEdit(ProtectedViewWindow Pvw, ref Boolean Cancel)
        event AppEvents_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;
        // ProtectedViewWindowBeforeClose(ProtectedViewWindow Pvw, XlProtectedViewCloseReason CloseReason, ref Boolean Cancel)
        event AppEvents_ProtectedViewWindowResizeEventHandler ProtectedViewWindowResize;
        // ProtectedViewWindowResize(ProtectedViewWindow Pvw)
        event AppEvents_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;
        // ProtectedViewWindowActivate(ProtectedViewWindow Pvw)
        event AppEvents_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;
        // ProtectedViewWindowDeactivate(ProtectedViewWindow Pvw)
        // Excel 2013
        event AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave; // WorkbookAfterSave(Workbook Wb, Boolean Success)
        /// <summary>
        /// This event has no signature comment, unlike its neighbours.
        /// </summary>
        event AppEvents_WorkbookNewChartEventHandler WorkbookNewChart;
        event AppEvents_SheetLensGalleryRenderCompleteEventHandler SheetLensGalleryRenderComplete;
        // SheetLensGalleryRenderComplete(Object Sh)
        event AppEvents_SheetTableUpdateEventHandler SheetTableUpdate; // SheetTableUpdate(Object Sh, Object Target)
        event AppEvents_WorkbookModelChangeEventHandler WorkbookModelChange;
        // WorkbookModelChange(Workbook Wb, ModelChanges Changes)
        event AppEvents_SheetBeforeDeleteEventHandler SheetBeforeDelete; // SheetBeforeDelete(Object Sh)
        /// <summary>
        /// This is raised for a newly created workbook, not for one that is opened.
        /// </summary>
        event AppEvents_NewWorkbookEventHandler NewWorkbook; // NewWorkbook(Workbook Wb)

        #endregion Excel App Events

        string DecimalSeparator { get; }
    }
}
