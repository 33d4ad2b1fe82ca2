// Part of the in-memory stand-in for Office's objects: every member of Microsoft.Office.Interop.Word.Application
// (and the interfaces it extends) as a virtual member that throws NotSupportedException, so the classes
// of the stand-in override only what the jobs reach. Events are plain events.
using System;

namespace OfficeStandIn.Word
{
    /// <summary>
    /// Every property and method throws NotSupportedException unless a derived class overrides it,
    /// unlike Word's Application, which reports its window, documents and selection and quits on
    /// Quit.
    /// </summary>
    public abstract class ApplicationBase : Microsoft.Office.Interop.Word.Application
    {
        public virtual string Build { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.CommandBars CommandBars { get => throw new NotSupportedException(); }
        public virtual float Height { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Core.LanguageSettings LanguageSettings { get => throw new NotSupportedException(); }
        public virtual float Left { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Top { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual bool Visible { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual float Width { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.WdWindowState WindowState { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string Name { get => throw new NotSupportedException(); }
        public virtual bool ScreenUpdating { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public virtual string Version { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Document ActiveDocument { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Documents Documents { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Selection Selection { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.Window ActiveWindow { get => throw new NotSupportedException(); }
        public virtual Microsoft.Office.Interop.Word.UndoRecord UndoRecord { get => throw new NotSupportedException(); }
        public virtual void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null) { throw new NotSupportedException(); }
        /// <summary>
        /// These are plain field-like events that nothing in this base class ever raises, whereas
        /// Word raises them itself on startup, document open, save, close and window or selection
        /// changes; only a derived class that overrides an event can raise it.
        /// </summary>
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_StartupEventHandler Startup;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentChangeEventHandler DocumentChange;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentOpenEventHandler DocumentOpen;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforePrintEventHandler DocumentBeforePrint;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_NewDocumentEventHandler NewDocument;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_WindowActivateEventHandler WindowActivate;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_WindowDeactivateEventHandler WindowDeactivate;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_WindowBeforeRightClickEventHandler WindowBeforeRightClick;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_EPostagePropertyDialogEventHandler EPostagePropertyDialog;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_EPostageInsertEventHandler EPostageInsert;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeAfterMergeEventHandler MailMergeAfterMerge;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeAfterRecordMergeEventHandler MailMergeAfterRecordMerge;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeBeforeMergeEventHandler MailMergeBeforeMerge;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeBeforeRecordMergeEventHandler MailMergeBeforeRecordMerge;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeDataSourceLoadEventHandler MailMergeDataSourceLoad;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeDataSourceValidateEventHandler MailMergeDataSourceValidate;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeWizardSendToCustomEventHandler MailMergeWizardSendToCustom;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeWizardStateChangeEventHandler MailMergeWizardStateChange;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_WindowSizeEventHandler WindowSize;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_XMLSelectionChangeEventHandler XMLSelectionChange;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_XMLValidationErrorEventHandler XMLValidationError;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_DocumentSyncEventHandler DocumentSync;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_EPostageInsertExEventHandler EPostageInsertEx;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_MailMergeDataSourceValidate2EventHandler MailMergeDataSourceValidate2;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_ProtectedViewWindowSizeEventHandler ProtectedViewWindowSize;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate;
        public virtual event Microsoft.Office.Interop.Word.ApplicationEvents4_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate;
    }
}
