using System;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using ZaltaVan.Model.Interfaces.Services;

namespace ZaltaVan.Model.Interfaces
{
    /// <summary>
    /// This is a disposable wrapper over the word-processor application, and callers own and
    /// dispose it.
    /// </summary>
    public interface IApplicationWord : IDisposable
    {
        IOfficeUndoService UndoService { get; }
        /// <summary>
        /// Build is a string, as in the presentation wrapper.
        /// </summary>
        string Build { get; }

        double Width { get; }
        double Height { get; }
        double Top { get; }
        double Left { get; }
        WindowState WindowState { get; }

        bool Visible { get; set; }
        int WindowHandle { get; }

        IDocumentWord ActiveDocument { get; }

        /// <summary>
        /// isVisible defaults to true, so the document opens with a visible window unless asked
        /// otherwise.
        /// </summary>
        IDocumentWord OpenDocument(string path, bool isReadOnly = false, bool isVisible = true);
        IDocumentWord AddNewDocument();
        IDocumentWord AddNewDocumentFromTemplate(string templateFile);
        /// <summary>
        /// The document is looked up by name, matching the collection indexer.
        /// </summary>
        IDocumentWord GetDocument(string documentName);
        IDocumentWordCollection Documents { get; }

        Microsoft.Office.Interop.Word.Window ActiveWindow { get; }

        /// <summary>
        /// ScreenUpdating is read-write, so code that turns it off has to turn it back on.
        /// </summary>
        bool ScreenUpdating { get; set; }

        object Selection { get; }
        CommandBars CommandBars { get; }
        LanguageSettings LanguageSettings { get; }

        void Quit();

        /// <summary>
        /// UndoRecord is the raw interop object, next to the wrapped UndoService.
        /// </summary>
        UndoRecord UndoRecord { get; }

        #region Word App Events

        /// <summary>
        /// Handlers with a ref Cancel can stop Word's own action by setting it to true.
        /// </summary>
        event ApplicationEvents4_StartupEventHandler Startup; // Startup()
        event ApplicationEvents4_DocumentChangeEventHandler DocumentChange; // DocumentChange()
        event ApplicationEvents4_DocumentOpenEventHandler DocumentOpen; // DocumentOpen(Document Doc)
        /// <summary>
        /// The Cancel parameter is passed by ref, so setting it to true stops the document from
        /// closing.
        /// </summary>
        event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose; // DocumentBeforeClose(Document Doc, ref Boolean Cancel)
        event ApplicationEvents4_DocumentBeforePrintEventHandler DocumentBeforePrint;
        // DocumentBeforePrint(Document Doc, ref Boolean Cancel)
        event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;
        // DocumentBeforeSave(Document Doc, ref Boolean SaveAsUI, ref Boolean Cancel)


        event ApplicationEvents4_WindowActivateEventHandler WindowActivate; // WindowActivate(Document Doc, Window Wn)
        /// <summary>
        /// The window events pass both the document and its window.
        /// </summary>
        event ApplicationEvents4_WindowDeactivateEventHandler WindowDeactivate; // WindowDeactivate(Document Doc, Window Wn)
        event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;
        // WindowSelectionChange(Selection Sel)
        event ApplicationEvents4_WindowBeforeRightClickEventHandler WindowBeforeRightClick;
        // WindowBeforeRightClick(Selection Sel, ref Boolean Cancel)
        event ApplicationEvents4_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;
        // WindowBeforeDoubleClick(Selection Sel, ref Boolean Cancel)


        event ApplicationEvents4_EPostagePropertyDialogEventHandler EPostagePropertyDialog; // EPostagePropertyDialog()
        /// <summary>
        /// The EPostage events carry no arguments.
        /// </summary>
        event ApplicationEvents4_EPostageInsertEventHandler EPostageInsert; // EPostageInsert()
        /// <summary>
        /// DocResult is the merged output document, separate from the source Doc.
        /// </summary>
        event ApplicationEvents4_MailMergeAfterMergeEventHandler MailMergeAfterMerge; // MailMergeAfterMerge(Document Doc, Document DocResult)
        event ApplicationEvents4_MailMergeAfterRecordMergeEventHandler MailMergeAfterRecordMerge;
        // MailMergeAfterRecordMerge(Document Doc)
        event ApplicationEvents4_MailMergeBeforeMergeEventHandler MailMergeBeforeMerge;
        // MailMergeBeforeMerge(Document Doc, Int32 StartRecord, Int32 EndRecord, ref Boolean Cancel)
        event ApplicationEvents4_MailMergeBeforeRecordMergeEventHandler MailMergeBeforeRecordMerge;
        // MailMergeBeforeRecordMerge(Document Doc, ref Boolean Cancel)
        event ApplicationEvents4_MailMergeDataSourceLoadEventHandler MailMergeDataSourceLoad;
        // MailMergeDataSourceLoad(Document Doc)
        event ApplicationEvents4_MailMergeDataSourceValidateEventHandler MailMergeDataSourceValidate;
        // MailMergeDataSourceValidate(Document Doc, ref Boolean Handled)
        event ApplicationEvents4_MailMergeWizardSendToCustomEventHandler MailMergeWizardSendToCustom;
        // MailMergeWizardSendToCustom(Document Doc)
        event ApplicationEvents4_MailMergeWizardStateChangeEventHandler MailMergeWizardStateChange;
        // MailMergeWizardStateChange(Document Doc, Int32 FromState, Int32 ToState, ref Boolean Handled)
        event ApplicationEvents4_WindowSizeEventHandler WindowSize; // WindowSize(Document Doc, Window Wn)
        /// <summary>
        /// Reason is passed by ref.
        /// </summary>
        event ApplicationEvents4_XMLSelectionChangeEventHandler XMLSelectionChange;
        // XMLSelectionChange(Selection Sel, XMLNode OldXMLNode, XMLNode NewXMLNode, ref Int32 Reason)
        event ApplicationEvents4_XMLValidationErrorEventHandler XMLValidationError;
        // XMLValidationError(XMLNode XMLNode)
        event ApplicationEvents4_DocumentSyncEventHandler DocumentSync;
        // DocumentSync(Document Doc, MsoSyncEventType SyncEventType)
        event ApplicationEvents4_EPostageInsertExEventHandler EPostageInsertEx; // EPostageInsertEx()
        event ApplicationEvents4_MailMergeDataSourceValidate2EventHandler MailMergeDataSourceValidate2;
        // MailMergeDataSourceValidate2(Document Doc, ref Boolean Handled, Boolean ValidationResult, Int32 FieldType, Int32 ValidationCode, String ValidationText)
        event ApplicationEvents4_ProtectedViewWindowOpenEventHandler
            ProtectedViewWindowOpen; // ProtectedViewWindowOpen(ProtectedViewWindow Pvw)
        /// <summary>
        /// Cancel is passed by ref, which lets a handler keep the document in protected view.
        /// </summary>
        event ApplicationEvents4_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
        // ProtectedViewWindowBeforeEdit(ProtectedViewWindow Pvw, ref Boolean Cancel)
        event ApplicationEvents4_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;
        // ProtectedViewWindowBeforeClose(ProtectedViewWindow Pvw, WdProtectedViewCloseReason CloseReason, ref Boolean Cancel)
        event ApplicationEvents4_ProtectedViewWindowSizeEventHandler
            ProtectedViewWindowSize; // ProtectedViewWindowSize(ProtectedViewWindow Pvw)
        /// <summary>
        /// The protected-view events pass the protected window rather than a document.
        /// </summary>
        event ApplicationEvents4_ProtectedViewWindowActivateEventHandler
            ProtectedViewWindowActivate; // ProtectedViewWindowActivate(ProtectedViewWindow Pvw)
        event ApplicationEvents4_ProtectedViewWindowDeactivateEventHandler
            ProtectedViewWindowDeactivate; // ProtectedViewWindowDeactivate(ProtectedViewWindow Pvw)
        /// <summary>
        /// The document is passed by ref, as the signature comment shows.
        /// </summary>
        event ApplicationEvents4_NewDocumentEventHandler NewDocument; //  NewDocument(ref Document Doc)

        #endregion
    }
}
