/*
 * Passes every property and call straight through to the wrapped Word document. Close reads the
 * full name first, closes the document in Word, tells the optional notifiable object which
 * document closed, and then disposes the wrapper. IsClosed mirrors the wrapper's disposed state.
 * Equality and hash code follow the underlying document, so separate wrappers made for one
 * document match as dictionary keys.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using PuCommon.Model.Contracts;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// Wraps one Word document behind IDocumentWord; closing it tells the application wrapper.
    /// </summary>
    internal sealed class WordDocumentWrapper : IDocumentWord
    {
        private readonly ComWrapper<Document> _documentWrapper;
        private readonly IOfficeDocumentNotifiable _notifiable;

        /// <summary>
        /// Only the application and the document go through PuContract; notifiable is stored
        /// unchecked and may be null, which Close allows for.
        /// </summary>
        public WordDocumentWrapper(IApplicationWord parentApplication, IOfficeDocumentNotifiable notifiable, Document document)
        {
            PuContract.RequiresNotNull(PuContract.CheckParam(parentApplication, nameof(parentApplication)));
            PuContract.RequiresNotNull(PuContract.CheckParam(document, nameof(document)));
            Application = parentApplication;
            _notifiable = notifiable;
            _documentWrapper = new ComWrapper<Document>(document);
        }

        public void Dispose()
        {
            _documentWrapper?.Dispose();
        }

        public IApplicationWord Application { get; }

        public string FullName => _documentWrapper.ComObject.FullName;

        public string Name => _documentWrapper.ComObject.Name;

        public string Path => _documentWrapper.ComObject.Path;

        public bool ShowGrammaticalErrors
        {
            get => _documentWrapper.ComObject.ShowGrammaticalErrors;
            set => _documentWrapper.ComObject.ShowGrammaticalErrors = value;
        }

        public bool ShowRevisions
        {
            get => _documentWrapper.ComObject.ShowRevisions;
            set => _documentWrapper.ComObject.ShowRevisions = value;
        }

        public bool ShowSpellingErrors
        {
            get => _documentWrapper.ComObject.ShowSpellingErrors;
            set => _documentWrapper.ComObject.ShowSpellingErrors = value;
        }

        public Microsoft.Office.Core.OfficeTheme DocumentTheme => _documentWrapper.ComObject.DocumentTheme;

        public Shapes Shapes => _documentWrapper.ComObject.Shapes;

        public PageSetup PageSetup => _documentWrapper.ComObject.PageSetup;

        public void Activate() => _documentWrapper.ComObject.Activate();

        /// <summary>
        /// Counts the document's open windows, so a document with no window gives false.
        /// </summary>
        public bool HasDocumentWindow() => _documentWrapper.ComObject.Windows.Count > 0;

        /// <summary>
        /// The name is read before closing, so the application wrapper can still be told which
        /// document closed; the wrapper is finished afterwards.
        /// </summary>
        public void Close(WdSaveOptions saveChanges = WdSaveOptions.wdDoNotSaveChanges)
        {
            // Close ends by disposing the ComWrapper, and IsClosed reads that wrapper's disposed
            // state, so a repeated Close stops here without calling into the document again.
            if (IsClosed)
            {
                return;
            }

            string fullName = FullName;
            _documentWrapper.ComObject.Close(saveChanges);
            // The notice goes out only after Word has closed the document, using the name read
            // beforehand; it is skipped when no notifiable was given.
            _notifiable?.NotifyDocumentClosed(fullName);
            Dispose();
        }

        /// <summary>
        /// Both SaveAs overloads go through SaveAs2; this one also passes the file format, while
        /// the other passes the name alone.
        /// </summary>
        public void SaveAs(string fileName, WdSaveFormat fileFormat) => _documentWrapper.ComObject.SaveAs2(fileName, fileFormat);

        public void Save() => _documentWrapper.ComObject.Save();

        public void SaveAs(string fileName) => _documentWrapper.ComObject.SaveAs2(fileName);

        public Range Range() => _documentWrapper.ComObject.Range();

        public bool IsClosed => _documentWrapper.IsDisposed;

        public Variables Variables => _documentWrapper.ComObject.Variables;

        public Range Content => _documentWrapper.ComObject.Content;

        public object BuiltInDocumentProperties => _documentWrapper.ComObject.BuiltInDocumentProperties;

        public bool Saved
        {
            get => _documentWrapper.ComObject.Saved;
            set => _documentWrapper.ComObject.Saved = value;
        }

        public CommandBars CommandBars => _documentWrapper.ComObject.CommandBars;

        // Each read of ActiveDocument makes a new wrapper: two wrappers of one document are equal (as the Excel
        // workbook wrappers are), so the panes and maps kept per document are found again.
        public override int GetHashCode() => _documentWrapper.ComObject.GetHashCode();

        /// <summary>
        /// Only another WordDocumentWrapper can be equal, and the test is on the wrapped COM
        /// objects, which matches GetHashCode.
        /// </summary>
        public override bool Equals(object obj) => obj is WordDocumentWrapper wrapper && _documentWrapper.ComObject.Equals(wrapper._documentWrapper.ComObject);
    }
}
