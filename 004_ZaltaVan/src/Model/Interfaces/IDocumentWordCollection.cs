/*
 * An enumerable set of Word documents with lookup by document name and a count.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Interfaces
{
    public interface IDocumentWordCollection : IEnumerable<IDocumentWord>
    {
        IDocumentWord this[string documentName] { get; }
        int Count { get; }
    }
}
