/*
 * Holds a fixed list of Word document wrappers and finds one by name or enumerates them as
 * IDocumentWord.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// A snapshot of the document wrappers of one application, found by document name.
    /// </summary>
    internal sealed class DocumentWordCollection : IDocumentWordCollection
    {
        private readonly List<WordDocumentWrapper> _documents;

        public DocumentWordCollection(IEnumerable<WordDocumentWrapper> documents)
        {
            // Copied into a list once, so later changes to the source sequence do not show here.
            _documents = documents.ToList();
        }

        /// <summary>
        /// Names match without regard to case; the first match wins, and null comes back when none
        /// matches.
        /// </summary>
        public IDocumentWord this[string documentName] =>
            _documents.FirstOrDefault(d => string.Equals(d.Name, documentName, StringComparison.OrdinalIgnoreCase));

        public int Count => _documents.Count;

        public IEnumerator<IDocumentWord> GetEnumerator() => _documents.Cast<IDocumentWord>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
