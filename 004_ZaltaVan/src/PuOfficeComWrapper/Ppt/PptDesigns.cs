/*
 * Enumerates a presentation's designs as IPptDesign wrappers. Count and 1-based index access pass
 * through to Office, and the enumerator walks from 1 to Count.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The designs of a presentation as wrappers (IPptPresentation.Designs2); the indexer is 1-based
    /// as Office's is.
    /// </summary>
    public class PptDesigns : IEnumerable<IPptDesign>
    {
        private readonly Designs _designs;
        private readonly IOfficeUndoService _undoService;

        /// <summary>
        /// The undo service may be left out. It is then null and is passed on as null to every
        /// design wrapper.
        /// </summary>
        public PptDesigns(Designs designs, IOfficeUndoService undoService = null)
        {
            _designs = designs;
            _undoService = undoService;
        }

        public int Count => _designs.Count;

        /// <summary>
        /// Builds a new wrapper on each access, holding this collection's undo service.
        /// </summary>
        public IPptDesign this[int index] => new PptDesign(_designs[index], _undoService);

        public IEnumerator<IPptDesign> GetEnumerator()
        {
            for (var index = 1; index <= _designs.Count; index++)
            {
                yield return this[index];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
