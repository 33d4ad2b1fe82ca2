/*
 * Adapts Word's Application COM object for the add-in. A ComWrapper owns the reference, and every
 * property reads through its ComObject again. Each route to a document builds a new
 * WordDocumentWrapper and passes this object twice, as the parent application and as the
 * notifiable told of closes. One undo service is made in the constructor around this wrapper. The
 * events forward add and remove to Word's own event source, so no handler list is kept here, and
 * removing a handler needs the same delegate instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Contracts;
using PuCommon.Model.Logging;
using ZaltaVan.Model.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using Application = Microsoft.Office.Interop.Word.Application;
using Window = Microsoft.Office.Interop.Word.Window;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// Wraps Word's application behind IApplicationWord, as the PowerPoint and Excel wrappers do:
    /// the COM object is held in a ComWrapper, document wrappers are made on demand, and the
    /// events are attached straight to Word's event source.
    /// </summary>
    internal sealed class WordApplicationWrapper : IApplicationWord, IOfficeDocumentNotifiable
    {
        /// <summary>
        /// Sole owner of the COM reference to Word's application; Dispose and Quit release it.
        /// </summary>
        private readonly ComWrapper<Application> _applicationWrapper;

        public WordApplicationWrapper(Application application)
        {
            // A null application fails the contract before the ComWrapper or the undo service
            // exists.
            PuContract.RequiresNotNull(PuContract.CheckParam(application, nameof(application)));
            _applicationWrapper = new ComWrapper<Application>(application);
            // Made once and given this wrapper, so every document shares the same undo service.
            UndoService = new WordUndoService(this);
        }

        public void Dispose()
        {
            // Releases the application reference only: it does not quit Word or detach handlers
            // added through the events below.
            _applicationWrapper?.Dispose();
        }

        /// <summary>
        /// Casts the application to its event interface on every access; each add and remove below
        /// goes through it.
        /// </summary>
        private ApplicationEvents4_Event Events => _applicationWrapper.ComObject;

        public IOfficeUndoService UndoService { get; }

        /// <summary>
        /// Figures read from Word on each access, with nothing cached.
        /// </summary>
        public string Build => _applicationWrapper.ComObject.Build;

        public double Width => _applicationWrapper.ComObject.Width;

        public double Height => _applicationWrapper.ComObject.Height;

        public double Top => _applicationWrapper.ComObject.Top;

        public double Left => _applicationWrapper.ComObject.Left;

        public WindowState WindowState
        {
            get
            {
                // Maps Word's three window states onto the WPF ones; any other value throws
                // InvalidEnumArgumentException naming the property.
                switch (_applicationWrapper.ComObject.WindowState)
                {
                    case WdWindowState.wdWindowStateNormal:
                        return WindowState.Normal;
                    case WdWindowState.wdWindowStateMinimize:
                        return WindowState.Minimized;
                    case WdWindowState.wdWindowStateMaximize:
                        return WindowState.Maximized;
                    default:
                        throw new InvalidEnumArgumentException(nameof(WindowState));
                }
            }
        }

        public bool Visible
        {
            get => _applicationWrapper.ComObject.Visible;
            set => _applicationWrapper.ComObject.Visible = value;
        }

        /// <summary>
        /// Handle of Word's active window, read again on each access.
        /// </summary>
        public int WindowHandle => _applicationWrapper.ComObject.ActiveWindow.Hwnd;

        /// <summary>
        /// A new wrapper on each read; null when no document is open (Word then throws).
        /// </summary>
        public IDocumentWord ActiveDocument
        {
            get
            {
                try
                {
                    // Two reads give two distinct wrapper objects for the same document.
                    return new WordDocumentWrapper(this, this, _applicationWrapper.ComObject.ActiveDocument);
                }
                catch (COMException)
                {
                    // Only COMException is turned into null; any other exception reaches the
                    // caller.
                    return null;
                }
            }
        }

        public IDocumentWord OpenDocument(string path, bool isReadOnly = false, bool isVisible = true)
        {
            // Only ReadOnly and Visible are set; Word's defaults hold for every other Open
            // parameter.
            return new WordDocumentWrapper(this, this,
                _applicationWrapper.ComObject.Documents.Open(path, ReadOnly: isReadOnly, Visible: isVisible));
        }

        public IDocumentWord AddNewDocument()
        {
            // With no template given, Word builds the document on its default template.
            return new WordDocumentWrapper(this, this, _applicationWrapper.ComObject.Documents.Add());
        }

        public IDocumentWord AddNewDocumentFromTemplate(string templateFile)
        {
            // templateFile is passed as the template Word builds the new document on.
            return new WordDocumentWrapper(this, this, _applicationWrapper.ComObject.Documents.Add(templateFile));
        }

        /// <summary>
        /// A name Word does not know surfaces as COMException from the indexer; null is returned.
        /// </summary>
        public IDocumentWord GetDocument(string documentName)
        {
            try
            {
                // Word's Documents indexer looks the name up.
                return new WordDocumentWrapper(this, this, _applicationWrapper.ComObject.Documents[documentName]);
            }
            catch (COMException)
            {
                // A warning is logged before null is returned, so a miss leaves a trace.
                LogHelper.Warning($"The document {documentName} is not open.", nameof(WordApplicationWrapper), nameof(GetDocument));
                return null;
            }
        }

        /// <summary>
        /// A snapshot: new wrappers of the documents open now.
        /// </summary>
        public IDocumentWordCollection Documents
        {
            get
            {
                var documents = new System.Collections.Generic.List<WordDocumentWrapper>();

                // Walks Word's collection as it stands now, wrapping each document with this
                // wrapper as its parent.
                foreach (Document document in _applicationWrapper.ComObject.Documents)
                {
                    documents.Add(new WordDocumentWrapper(this, this, document));
                }

                // The collection copies the list, so it does not change as documents open or close
                // later.
                return new DocumentWordCollection(documents);
            }
        }

        /// <summary>
        /// Handed out as the raw interop Window, unwrapped, unlike ActiveDocument.
        /// </summary>
        public Window ActiveWindow => _applicationWrapper.ComObject.ActiveWindow;

        /// <summary>
        /// Setting it false stops Word redrawing until it is set true again; the setter goes
        /// straight to Word.
        /// </summary>
        public bool ScreenUpdating
        {
            get => _applicationWrapper.ComObject.ScreenUpdating;
            set => _applicationWrapper.ComObject.ScreenUpdating = value;
        }

        /// <summary>
        /// Word's current selection, typed only as object.
        /// </summary>
        public object Selection => _applicationWrapper.ComObject.Selection;

        public CommandBars CommandBars => _applicationWrapper.ComObject.CommandBars;

        public LanguageSettings LanguageSettings => _applicationWrapper.ComObject.LanguageSettings;

        /// <summary>
        /// Word's UndoRecord, through which several changes can be grouped into one custom undo
        /// entry.
        /// </summary>
        public UndoRecord UndoRecord => _applicationWrapper.ComObject.UndoRecord;

        /// <summary>
        /// The wrapper is finished whether or not Word quits.
        /// </summary>
        public void Quit()
        {
            try
            {
                // Any exception from Quit still reaches the caller, after the finally block has
                // run.
                _applicationWrapper.ComObject.Quit();
            }
            finally
            {
                // Afterwards every member reaches Word through a released ComWrapper.
                Dispose();
            }
        }

        /// <summary>
        /// Document wrappers are not cached here, so nothing is released when one closes.
        /// </summary>
        public void NotifyDocumentClosed(string documentFullName)
        {
        }

        #region Word App Events

        /// <summary>
        /// Attaching straight to Word means handlers fire on Word's events with nothing in between.
        /// </summary>
        public event ApplicationEvents4_StartupEventHandler Startup
        {
            add => Events.Startup += value;
            remove => Events.Startup -= value;
        }

        /// <summary>
        /// Raised by Word when a document is created or opened, or another one becomes active.
        /// </summary>
        public event ApplicationEvents4_DocumentChangeEventHandler DocumentChange
        {
            add => Events.DocumentChange += value;
            remove => Events.DocumentChange -= value;
        }

        public event ApplicationEvents4_DocumentOpenEventHandler DocumentOpen
        {
            add => Events.DocumentOpen += value;
            remove => Events.DocumentOpen -= value;
        }

        /// <summary>
        /// Handlers receive the document and a Cancel flag by reference that can stop the close.
        /// </summary>
        public event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose
        {
            add => Events.DocumentBeforeClose += value;
            remove => Events.DocumentBeforeClose -= value;
        }

        public event ApplicationEvents4_DocumentBeforePrintEventHandler DocumentBeforePrint
        {
            add => Events.DocumentBeforePrint += value;
            remove => Events.DocumentBeforePrint -= value;
        }

        /// <summary>
        /// Handlers can set SaveAsUI to show the Save As dialog, or Cancel to stop the save.
        /// </summary>
        public event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave
        {
            add => Events.DocumentBeforeSave += value;
            remove => Events.DocumentBeforeSave -= value;
        }

        /// <summary>
        /// Raised with the document and the window that became active; WindowDeactivate is its
        /// counterpart.
        /// </summary>
        public event ApplicationEvents4_WindowActivateEventHandler WindowActivate
        {
            add => Events.WindowActivate += value;
            remove => Events.WindowActivate -= value;
        }

        public event ApplicationEvents4_WindowDeactivateEventHandler WindowDeactivate
        {
            add => Events.WindowDeactivate += value;
            remove => Events.WindowDeactivate -= value;
        }

        /// <summary>
        /// Handlers receive the new Selection.
        /// </summary>
        public event ApplicationEvents4_WindowSelectionChangeEventHandler WindowSelectionChange
        {
            add => Events.WindowSelectionChange += value;
            remove => Events.WindowSelectionChange -= value;
        }

        /// <summary>
        /// Handlers can set Cancel to keep Word from showing its own context menu.
        /// </summary>
        public event ApplicationEvents4_WindowBeforeRightClickEventHandler WindowBeforeRightClick
        {
            add => Events.WindowBeforeRightClick += value;
            remove => Events.WindowBeforeRightClick -= value;
        }

        /// <summary>
        /// Handlers can set Cancel to keep Word from acting on the double-click.
        /// </summary>
        public event ApplicationEvents4_WindowBeforeDoubleClickEventHandler WindowBeforeDoubleClick
        {
            add => Events.WindowBeforeDoubleClick += value;
            remove => Events.WindowBeforeDoubleClick -= value;
        }

        public event ApplicationEvents4_EPostagePropertyDialogEventHandler EPostagePropertyDialog
        {
            add => Events.EPostagePropertyDialog += value;
            remove => Events.EPostagePropertyDialog -= value;
        }

        public event ApplicationEvents4_EPostageInsertEventHandler EPostageInsert
        {
            add => Events.EPostageInsert += value;
            remove => Events.EPostageInsert -= value;
        }

        public event ApplicationEvents4_MailMergeAfterMergeEventHandler MailMergeAfterMerge
        {
            add => Events.MailMergeAfterMerge += value;
            remove => Events.MailMergeAfterMerge -= value;
        }

        public event ApplicationEvents4_MailMergeAfterRecordMergeEventHandler MailMergeAfterRecordMerge
        {
            add => Events.MailMergeAfterRecordMerge += value;
            remove => Events.MailMergeAfterRecordMerge -= value;
        }

        /// <summary>
        /// The mail merge events pass through unchanged, like all the others in this region.
        /// </summary>
        public event ApplicationEvents4_MailMergeBeforeMergeEventHandler MailMergeBeforeMerge
        {
            add => Events.MailMergeBeforeMerge += value;
            remove => Events.MailMergeBeforeMerge -= value;
        }

        public event ApplicationEvents4_MailMergeBeforeRecordMergeEventHandler MailMergeBeforeRecordMerge
        {
            add => Events.MailMergeBeforeRecordMerge += value;
            remove => Events.MailMergeBeforeRecordMerge -= value;
        }

        public event ApplicationEvents4_MailMergeDataSourceLoadEventHandler MailMergeDataSourceLoad
        {
            add => Events.MailMergeDataSourceLoad += value;
            remove => Events.MailMergeDataSourceLoad -= value;
        }

        public event ApplicationEvents4_MailMergeDataSourceValidateEventHandler MailMergeDataSourceValidate
        {
            add => Events.MailMergeDataSourceValidate += value;
            remove => Events.MailMergeDataSourceValidate -= value;
        }

        public event ApplicationEvents4_MailMergeWizardSendToCustomEventHandler MailMergeWizardSendToCustom
        {
            add => Events.MailMergeWizardSendToCustom += value;
            remove => Events.MailMergeWizardSendToCustom -= value;
        }

        public event ApplicationEvents4_MailMergeWizardStateChangeEventHandler MailMergeWizardStateChange
        {
            add => Events.MailMergeWizardStateChange += value;
            remove => Events.MailMergeWizardStateChange -= value;
        }

        /// <summary>
        /// Raised with the document and the window that was resized.
        /// </summary>
        public event ApplicationEvents4_WindowSizeEventHandler WindowSize
        {
            add => Events.WindowSize += value;
            remove => Events.WindowSize -= value;
        }

        public event ApplicationEvents4_XMLSelectionChangeEventHandler XMLSelectionChange
        {
            add => Events.XMLSelectionChange += value;
            remove => Events.XMLSelectionChange -= value;
        }

        public event ApplicationEvents4_XMLValidationErrorEventHandler XMLValidationError
        {
            add => Events.XMLValidationError += value;
            remove => Events.XMLValidationError -= value;
        }

        public event ApplicationEvents4_DocumentSyncEventHandler DocumentSync
        {
            add => Events.DocumentSync += value;
            remove => Events.DocumentSync -= value;
        }

        public event ApplicationEvents4_EPostageInsertExEventHandler EPostageInsertEx
        {
            add => Events.EPostageInsertEx += value;
            remove => Events.EPostageInsertEx -= value;
        }

        public event ApplicationEvents4_MailMergeDataSourceValidate2EventHandler MailMergeDataSourceValidate2
        {
            add => Events.MailMergeDataSourceValidate2 += value;
            remove => Events.MailMergeDataSourceValidate2 -= value;
        }

        /// <summary>
        /// The protected view events report windows Word opens in protected view, before they can
        /// be edited.
        /// </summary>
        public event ApplicationEvents4_ProtectedViewWindowOpenEventHandler ProtectedViewWindowOpen
        {
            add => Events.ProtectedViewWindowOpen += value;
            remove => Events.ProtectedViewWindowOpen -= value;
        }

        /// <summary>
        /// Handlers can set Cancel to keep the document in protected view.
        /// </summary>
        public event ApplicationEvents4_ProtectedViewWindowBeforeEditEventHandler ProtectedViewWindowBeforeEdit
        {
            add => Events.ProtectedViewWindowBeforeEdit += value;
            remove => Events.ProtectedViewWindowBeforeEdit -= value;
        }

        public event ApplicationEvents4_ProtectedViewWindowBeforeCloseEventHandler ProtectedViewWindowBeforeClose
        {
            add => Events.ProtectedViewWindowBeforeClose += value;
            remove => Events.ProtectedViewWindowBeforeClose -= value;
        }

        public event ApplicationEvents4_ProtectedViewWindowSizeEventHandler ProtectedViewWindowSize
        {
            add => Events.ProtectedViewWindowSize += value;
            remove => Events.ProtectedViewWindowSize -= value;
        }

        public event ApplicationEvents4_ProtectedViewWindowActivateEventHandler ProtectedViewWindowActivate
        {
            add => Events.ProtectedViewWindowActivate += value;
            remove => Events.ProtectedViewWindowActivate -= value;
        }

        public event ApplicationEvents4_ProtectedViewWindowDeactivateEventHandler ProtectedViewWindowDeactivate
        {
            add => Events.ProtectedViewWindowDeactivate += value;
            remove => Events.ProtectedViewWindowDeactivate -= value;
        }

        /// <summary>
        /// Raised when a new document is created, with that document as its argument.
        /// </summary>
        public event ApplicationEvents4_NewDocumentEventHandler NewDocument
        {
            add => Events.NewDocument += value;
            remove => Events.NewDocument -= value;
        }

        #endregion
    }
}
