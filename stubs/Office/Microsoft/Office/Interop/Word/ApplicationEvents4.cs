// Stand-in for Word's type library Microsoft.Office.Interop.Word: ApplicationEvents4_StartupEventHandler, ApplicationEvents4_DocumentChangeEventHandler, ApplicationEvents4_DocumentOpenEventHandler, ApplicationEvents4_DocumentBeforeCloseEventHandler, ApplicationEvents4_DocumentBeforePrintEventHandler, ApplicationEvents4_DocumentBeforeSaveEventHandler, ApplicationEvents4_NewDocumentEventHandler, ApplicationEvents4_WindowActivateEventHandler, ApplicationEvents4_WindowDeactivateEventHandler, ApplicationEvents4_WindowSelectionChangeEventHandler, ApplicationEvents4_WindowBeforeRightClickEventHandler, ApplicationEvents4_WindowBeforeDoubleClickEventHandler, ApplicationEvents4_EPostagePropertyDialogEventHandler, ApplicationEvents4_EPostageInsertEventHandler, ApplicationEvents4_MailMergeAfterMergeEventHandler, ApplicationEvents4_MailMergeAfterRecordMergeEventHandler, ApplicationEvents4_MailMergeBeforeMergeEventHandler, ApplicationEvents4_MailMergeBeforeRecordMergeEventHandler, ApplicationEvents4_MailMergeDataSourceLoadEventHandler, ApplicationEvents4_MailMergeDataSourceValidateEventHandler, ApplicationEvents4_MailMergeWizardSendToCustomEventHandler, ApplicationEvents4_MailMergeWizardStateChangeEventHandler, ApplicationEvents4_WindowSizeEventHandler, ApplicationEvents4_XMLSelectionChangeEventHandler, ApplicationEvents4_XMLValidationErrorEventHandler, ApplicationEvents4_DocumentSyncEventHandler, ApplicationEvents4_EPostageInsertExEventHandler, ApplicationEvents4_MailMergeDataSourceValidate2EventHandler, ApplicationEvents4_ProtectedViewWindowOpenEventHandler, ApplicationEvents4_ProtectedViewWindowBeforeEditEventHandler, ApplicationEvents4_ProtectedViewWindowBeforeCloseEventHandler, ApplicationEvents4_ProtectedViewWindowSizeEventHandler, ApplicationEvents4_ProtectedViewWindowActivateEventHandler, ApplicationEvents4_ProtectedViewWindowDeactivateEventHandler, ApplicationEvents4_Event (Microsoft.Office.Interop.Word), written from its callers: plain delegate/interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// Declares Word's application event signatures and event interface as plain .NET delegates and
    /// an interface, with no COM connection behind them. A handler attaches with += as it would
    /// against Word, but it runs only when code in this program raises the event. The ref bool
    /// Cancel and Handled parameters let a handler pass a result back to whoever raised the event.
    /// </summary>
    public delegate void ApplicationEvents4_StartupEventHandler();

    public delegate void ApplicationEvents4_DocumentChangeEventHandler();

    public delegate void ApplicationEvents4_DocumentOpenEventHandler(Document Doc);

    public delegate void ApplicationEvents4_DocumentBeforeCloseEventHandler(Document Doc, ref bool Cancel);

    public delegate void ApplicationEvents4_DocumentBeforePrintEventHandler(Document Doc, ref bool Cancel);

    public delegate void ApplicationEvents4_DocumentBeforeSaveEventHandler(Document Doc, ref bool SaveAsUI, ref bool Cancel);

    public delegate void ApplicationEvents4_NewDocumentEventHandler(Document Doc);

    public delegate void ApplicationEvents4_WindowActivateEventHandler(Document Doc, Window Wn);

    public delegate void ApplicationEvents4_WindowDeactivateEventHandler(Document Doc, Window Wn);

    public delegate void ApplicationEvents4_WindowSelectionChangeEventHandler(Selection Sel);

    public delegate void ApplicationEvents4_WindowBeforeRightClickEventHandler(Selection Sel, ref bool Cancel);

    public delegate void ApplicationEvents4_WindowBeforeDoubleClickEventHandler(Selection Sel, ref bool Cancel);

    public delegate void ApplicationEvents4_EPostagePropertyDialogEventHandler(Document Doc);

    public delegate void ApplicationEvents4_EPostageInsertEventHandler(Document Doc);

    public delegate void ApplicationEvents4_MailMergeAfterMergeEventHandler(Document Doc, Document DocResult);

    public delegate void ApplicationEvents4_MailMergeAfterRecordMergeEventHandler(Document Doc);

    public delegate void ApplicationEvents4_MailMergeBeforeMergeEventHandler(Document Doc, int StartRecord, int EndRecord, ref bool Cancel);

    public delegate void ApplicationEvents4_MailMergeBeforeRecordMergeEventHandler(Document Doc, ref bool Cancel);

    public delegate void ApplicationEvents4_MailMergeDataSourceLoadEventHandler(Document Doc);

    public delegate void ApplicationEvents4_MailMergeDataSourceValidateEventHandler(Document Doc, ref bool Handled);

    public delegate void ApplicationEvents4_MailMergeWizardSendToCustomEventHandler(Document Doc);

    public delegate void ApplicationEvents4_MailMergeWizardStateChangeEventHandler(Document Doc, ref int FromState, ref int ToState, ref bool Handled);

    public delegate void ApplicationEvents4_WindowSizeEventHandler(Document Doc, Window Wn);

    public delegate void ApplicationEvents4_XMLSelectionChangeEventHandler(Selection Sel, XMLNode OldXMLNode, XMLNode NewXMLNode, ref int Reason);

    public delegate void ApplicationEvents4_XMLValidationErrorEventHandler(XMLNode XMLNode);

    public delegate void ApplicationEvents4_DocumentSyncEventHandler(Document Doc, MsoSyncEventType SyncEventType);

    public delegate void ApplicationEvents4_EPostageInsertExEventHandler(Document Doc, int cpDeliveryAddrStart, int cpDeliveryAddrEnd, int cpReturnAddrStart, int cpReturnAddrEnd, int xaWidth, int yaHeight, string bstrPrinterName, string bstrPaperFeed, bool fPrint, ref bool fCancel);

    public delegate void ApplicationEvents4_MailMergeDataSourceValidate2EventHandler(Document Doc, ref bool Handled);

    public delegate void ApplicationEvents4_ProtectedViewWindowOpenEventHandler(ProtectedViewWindow PvWindow);

    public delegate void ApplicationEvents4_ProtectedViewWindowBeforeEditEventHandler(ProtectedViewWindow PvWindow, ref bool Cancel);

    public delegate void ApplicationEvents4_ProtectedViewWindowBeforeCloseEventHandler(ProtectedViewWindow PvWindow, int CloseReason, ref bool Cancel);

    public delegate void ApplicationEvents4_ProtectedViewWindowSizeEventHandler(ProtectedViewWindow PvWindow);

    public delegate void ApplicationEvents4_ProtectedViewWindowActivateEventHandler(ProtectedViewWindow PvWindow);

    public delegate void ApplicationEvents4_ProtectedViewWindowDeactivateEventHandler(ProtectedViewWindow PvWindow);

    /// <summary>
    /// In Word's interop this interface is tied to the application's COM event source. Here it is
    /// an ordinary interface, so whatever class implements it decides when, and whether, each event
    /// fires.
    /// </summary>
    public interface ApplicationEvents4_Event
    {
        event ApplicationEvents4_StartupEventHandler Startup;
        event ApplicationEvents4_DocumentChangeEventHandler DocumentChange;
        event ApplicationEvents4_DocumentOpenEventHandler DocumentOpen;
        event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;
        event ApplicationEvents4_DocumentBeforePrintEventHandler DocumentBeforePrint;
        event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;
        event ApplicationEvents4_NewDocumentEventHandler NewDocument;
        event ApplicationEvents4_WindowActivateEventHandler WindowActivate;
        event ApplicationEvents4_WindowDeactivateEventHandler WindowDeactivate;
        event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;
        event ApplicationEvents4_WindowBeforeRightClickEventHandler WindowBeforeRightClick;
        event ApplicationEvents4_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;
        event ApplicationEvents4_EPostagePropertyDialogEventHandler EPostagePropertyDialog;
        event ApplicationEvents4_EPostageInsertEventHandler EPostageInsert;
        event ApplicationEvents4_MailMergeAfterMergeEventHandler MailMergeAfterMerge;
        event ApplicationEvents4_MailMergeAfterRecordMergeEventHandler MailMergeAfterRecordMerge;
        event ApplicationEvents4_MailMergeBeforeMergeEventHandler MailMergeBeforeMerge;
        event ApplicationEvents4_MailMergeBeforeRecordMergeEventHandler MailMergeBeforeRecordMerge;
        event ApplicationEvents4_MailMergeDataSourceLoadEventHandler MailMergeDataSourceLoad;
        event ApplicationEvents4_MailMergeDataSourceValidateEventHandler MailMergeDataSourceValidate;
        event ApplicationEvents4_MailMergeWizardSendToCustomEventHandler MailMergeWizardSendToCustom;
        event ApplicationEvents4_MailMergeWizardStateChangeEventHandler MailMergeWizardStateChange;
        event ApplicationEvents4_WindowSizeEventHandler WindowSize;
        event ApplicationEvents4_XMLSelectionChangeEventHandler XMLSelectionChange;
        event ApplicationEvents4_XMLValidationErrorEventHandler XMLValidationError;
        event ApplicationEvents4_DocumentSyncEventHandler DocumentSync;
        event ApplicationEvents4_EPostageInsertExEventHandler EPostageInsertEx;
        event ApplicationEvents4_MailMergeDataSourceValidate2EventHandler MailMergeDataSourceValidate2;
        event ApplicationEvents4_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;
        event ApplicationEvents4_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
        event ApplicationEvents4_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;
        event ApplicationEvents4_ProtectedViewWindowSizeEventHandler ProtectedViewWindowSize;
        event ApplicationEvents4_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;
        event ApplicationEvents4_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;
    }
}
