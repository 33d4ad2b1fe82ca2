// Stand-in for Excel's type library Microsoft.Office.Interop.Excel: AppEvents_NewWorkbookEventHandler, AppEvents_SheetSelectionChangeEventHandler, AppEvents_SheetBeforeDoubleClickEventHandler, AppEvents_SheetBeforeRightClickEventHandler, AppEvents_SheetActivateEventHandler, AppEvents_SheetDeactivateEventHandler, AppEvents_SheetCalculateEventHandler, AppEvents_SheetChangeEventHandler, AppEvents_WorkbookOpenEventHandler, AppEvents_WorkbookActivateEventHandler, AppEvents_WorkbookDeactivateEventHandler, AppEvents_WorkbookBeforeCloseEventHandler, AppEvents_WorkbookBeforeSaveEventHandler, AppEvents_WorkbookBeforePrintEventHandler, AppEvents_WorkbookNewSheetEventHandler, AppEvents_WorkbookAddinInstallEventHandler, AppEvents_WorkbookAddinUninstallEventHandler, AppEvents_WindowResizeEventHandler, AppEvents_WindowActivateEventHandler, AppEvents_WindowDeactivateEventHandler, AppEvents_SheetFollowHyperlinkEventHandler, AppEvents_SheetPivotTableUpdateEventHandler, AppEvents_WorkbookPivotTableCloseConnectionEventHandler, AppEvents_WorkbookPivotTableOpenConnectionEventHandler, AppEvents_WorkbookSyncEventHandler, AppEvents_WorkbookBeforeXmlImportEventHandler, AppEvents_WorkbookAfterXmlImportEventHandler, AppEvents_WorkbookBeforeXmlExportEventHandler, AppEvents_WorkbookAfterXmlExportEventHandler, AppEvents_WorkbookRowsetCompleteEventHandler, AppEvents_AfterCalculateEventHandler, AppEvents_SheetPivotTableAfterValueChangeEventHandler, AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler, AppEvents_SheetPivotTableBeforeCommitChangesEventHandler, AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler, AppEvents_ProtectedViewWindowOpenEventHandler, AppEvents_ProtectedViewWindowBeforeEditEventHandler, AppEvents_ProtectedViewWindowBeforeCloseEventHandler, AppEvents_ProtectedViewWindowResizeEventHandler, AppEvents_ProtectedViewWindowActivateEventHandler, AppEvents_ProtectedViewWindowDeactivateEventHandler, AppEvents_WorkbookAfterSaveEventHandler, AppEvents_WorkbookNewChartEventHandler, AppEvents_SheetLensGalleryRenderCompleteEventHandler, AppEvents_SheetTableUpdateEventHandler, AppEvents_WorkbookModelChangeEventHandler, AppEvents_SheetBeforeDeleteEventHandler, AppEvents_Event (Microsoft.Office.Interop.Excel), written from its callers: plain delegate/interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void AppEvents_NewWorkbookEventHandler(Workbook Wb);

    public delegate void AppEvents_SheetSelectionChangeEventHandler(object Sh, Range Target);

    public delegate void AppEvents_SheetBeforeDoubleClickEventHandler(object Sh, Range Target, ref bool Cancel);

    public delegate void AppEvents_SheetBeforeRightClickEventHandler(object Sh, Range Target, ref bool Cancel);

    public delegate void AppEvents_SheetActivateEventHandler(object Sh);

    public delegate void AppEvents_SheetDeactivateEventHandler(object Sh);

    public delegate void AppEvents_SheetCalculateEventHandler(object Sh);

    public delegate void AppEvents_SheetChangeEventHandler(object Sh, Range Target);

    public delegate void AppEvents_WorkbookOpenEventHandler(Workbook Wb);

    public delegate void AppEvents_WorkbookActivateEventHandler(Workbook Wb);

    public delegate void AppEvents_WorkbookDeactivateEventHandler(Workbook Wb);

    /// <summary>
    /// Cancel is a plain ref parameter in all these delegates, and nothing in this stub reads it
    /// after a handler returns; in Excel, setting Cancel to true stops the close, save, print or
    /// other action.
    /// </summary>
    public delegate void AppEvents_WorkbookBeforeCloseEventHandler(Workbook Wb, ref bool Cancel);

    public delegate void AppEvents_WorkbookBeforeSaveEventHandler(Workbook Wb, bool SaveAsUI, ref bool Cancel);

    public delegate void AppEvents_WorkbookBeforePrintEventHandler(Workbook Wb, ref bool Cancel);

    public delegate void AppEvents_WorkbookNewSheetEventHandler(Workbook Wb, object Sh);

    public delegate void AppEvents_WorkbookAddinInstallEventHandler(Workbook Wb);

    public delegate void AppEvents_WorkbookAddinUninstallEventHandler(Workbook Wb);

    public delegate void AppEvents_WindowResizeEventHandler(Workbook Wb, Window Wn);

    public delegate void AppEvents_WindowActivateEventHandler(Workbook Wb, Window Wn);

    public delegate void AppEvents_WindowDeactivateEventHandler(Workbook Wb, Window Wn);

    public delegate void AppEvents_SheetFollowHyperlinkEventHandler(object Sh, Hyperlink Target);

    public delegate void AppEvents_SheetPivotTableUpdateEventHandler(object Sh, PivotTable Target);

    public delegate void AppEvents_WorkbookPivotTableCloseConnectionEventHandler(Workbook Wb, PivotTable Target);

    public delegate void AppEvents_WorkbookPivotTableOpenConnectionEventHandler(Workbook Wb, PivotTable Target);

    public delegate void AppEvents_WorkbookSyncEventHandler(Workbook Wb, MsoSyncEventType SyncEventType);

    public delegate void AppEvents_WorkbookBeforeXmlImportEventHandler(Workbook Wb, XmlMap Map, string Url, bool IsRefresh, ref bool Cancel);

    public delegate void AppEvents_WorkbookAfterXmlImportEventHandler(Workbook Wb, XmlMap Map, bool IsRefresh, XlXmlImportResult Result);

    public delegate void AppEvents_WorkbookBeforeXmlExportEventHandler(Workbook Wb, XmlMap Map, string Url, ref bool Cancel);

    public delegate void AppEvents_WorkbookAfterXmlExportEventHandler(Workbook Wb, XmlMap Map, string Url, XlXmlExportResult Result);

    public delegate void AppEvents_WorkbookRowsetCompleteEventHandler(Workbook Wb, string Description, string Sheet, bool Success);

    public delegate void AppEvents_AfterCalculateEventHandler();

    public delegate void AppEvents_SheetPivotTableAfterValueChangeEventHandler(object Sh, PivotTable TargetPivotTable, Range TargetRange);

    public delegate void AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler(object Sh, PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel);

    public delegate void AppEvents_SheetPivotTableBeforeCommitChangesEventHandler(object Sh, PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd, ref bool Cancel);

    public delegate void AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler(object Sh, PivotTable TargetPivotTable, int ValueChangeStart, int ValueChangeEnd);

    public delegate void AppEvents_ProtectedViewWindowOpenEventHandler(ProtectedViewWindow Pvw);

    public delegate void AppEvents_ProtectedViewWindowBeforeEditEventHandler(ProtectedViewWindow Pvw, ref bool Cancel);

    public delegate void AppEvents_ProtectedViewWindowBeforeCloseEventHandler(ProtectedViewWindow Pvw, XlProtectedViewCloseReason Reason, ref bool Cancel);

    public delegate void AppEvents_ProtectedViewWindowResizeEventHandler(ProtectedViewWindow Pvw);

    public delegate void AppEvents_ProtectedViewWindowActivateEventHandler(ProtectedViewWindow Pvw);

    public delegate void AppEvents_ProtectedViewWindowDeactivateEventHandler(ProtectedViewWindow Pvw);

    public delegate void AppEvents_WorkbookAfterSaveEventHandler(Workbook Wb, bool Success);

    public delegate void AppEvents_WorkbookNewChartEventHandler(Workbook Wb, Chart Ch);

    public delegate void AppEvents_SheetLensGalleryRenderCompleteEventHandler(object Sh);

    public delegate void AppEvents_SheetTableUpdateEventHandler(object Sh, TableObject Target);

    public delegate void AppEvents_WorkbookModelChangeEventHandler(Workbook Wb, ModelChanges Changes);

    public delegate void AppEvents_SheetBeforeDeleteEventHandler(object Sh);

    /// <summary>
    /// These are plain .NET events without the ComEventInterface attribute, so subscribing to them
    /// wires up no COM connection point. Handlers run only when an implementing class raises the
    /// event, never in response to Excel's own actions as they would through the interop assembly.
    /// </summary>
    public interface AppEvents_Event
    {
        event AppEvents_NewWorkbookEventHandler NewWorkbook;
        event AppEvents_SheetSelectionChangeEventHandler SheetSelectionChange;
        event AppEvents_SheetBeforeDoubleClickEventHandler SheetBeforeDoubleClick;
        event AppEvents_SheetBeforeRightClickEventHandler SheetBeforeRightClick;
        event AppEvents_SheetActivateEventHandler SheetActivate;
        event AppEvents_SheetDeactivateEventHandler SheetDeactivate;
        event AppEvents_SheetCalculateEventHandler SheetCalculate;
        event AppEvents_SheetChangeEventHandler SheetChange;
        event AppEvents_WorkbookOpenEventHandler WorkbookOpen;
        event AppEvents_WorkbookActivateEventHandler WorkbookActivate;
        event AppEvents_WorkbookDeactivateEventHandler WorkbookDeactivate;
        event AppEvents_WorkbookBeforeCloseEventHandler WorkbookBeforeClose;
        event AppEvents_WorkbookBeforeSaveEventHandler WorkbookBeforeSave;
        event AppEvents_WorkbookBeforePrintEventHandler WorkbookBeforePrint;
        event AppEvents_WorkbookNewSheetEventHandler WorkbookNewSheet;
        event AppEvents_WorkbookAddinInstallEventHandler WorkbookAddinInstall;
        event AppEvents_WorkbookAddinUninstallEventHandler WorkbookAddinUninstall;
        event AppEvents_WindowResizeEventHandler WindowResize;
        event AppEvents_WindowActivateEventHandler WindowActivate;
        event AppEvents_WindowDeactivateEventHandler WindowDeactivate;
        event AppEvents_SheetFollowHyperlinkEventHandler SheetFollowHyperlink;
        event AppEvents_SheetPivotTableUpdateEventHandler SheetPivotTableUpdate;
        event AppEvents_WorkbookPivotTableCloseConnectionEventHandler WorkbookPivotTableCloseConnection;
        event AppEvents_WorkbookPivotTableOpenConnectionEventHandler WorkbookPivotTableOpenConnection;
        event AppEvents_WorkbookSyncEventHandler WorkbookSync;
        event AppEvents_WorkbookBeforeXmlImportEventHandler WorkbookBeforeXmlImport;
        event AppEvents_WorkbookAfterXmlImportEventHandler WorkbookAfterXmlImport;
        event AppEvents_WorkbookBeforeXmlExportEventHandler WorkbookBeforeXmlExport;
        event AppEvents_WorkbookAfterXmlExportEventHandler WorkbookAfterXmlExport;
        event AppEvents_WorkbookRowsetCompleteEventHandler WorkbookRowsetComplete;
        event AppEvents_AfterCalculateEventHandler AfterCalculate;
        event AppEvents_SheetPivotTableAfterValueChangeEventHandler SheetPivotTableAfterValueChange;
        event AppEvents_SheetPivotTableBeforeAllocateChangesEventHandler SheetPivotTableBeforeAllocateChanges;
        event AppEvents_SheetPivotTableBeforeCommitChangesEventHandler SheetPivotTableBeforeCommitChanges;
        event AppEvents_SheetPivotTableBeforeDiscardChangesEventHandler SheetPivotTableBeforeDiscardChanges;
        event AppEvents_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;
        event AppEvents_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
        event AppEvents_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;
        event AppEvents_ProtectedViewWindowResizeEventHandler ProtectedViewWindowResize;
        event AppEvents_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;
        event AppEvents_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;
        event AppEvents_WorkbookAfterSaveEventHandler WorkbookAfterSave;
        event AppEvents_WorkbookNewChartEventHandler WorkbookNewChart;
        event AppEvents_SheetLensGalleryRenderCompleteEventHandler SheetLensGalleryRenderComplete;
        event AppEvents_SheetTableUpdateEventHandler SheetTableUpdate;
        event AppEvents_WorkbookModelChangeEventHandler WorkbookModelChange;
        event AppEvents_SheetBeforeDeleteEventHandler SheetBeforeDelete;
    }
}
