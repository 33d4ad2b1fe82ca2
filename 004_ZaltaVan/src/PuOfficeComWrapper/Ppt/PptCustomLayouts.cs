/*
 * Enumerates the layouts of a slide master as IPptCustomLayout wrappers, all sharing one undo
 * service and one colour manager. Count and the indexer pass straight through to Office, and the
 * enumerator walks the indices from 1 to Count.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The layouts of a slide master as wrappers; the indexer is 1-based as Office's is.
    /// </summary>
    public class PptCustomLayouts : IEnumerable<IPptCustomLayout>
    {
        private readonly CustomLayouts _customLayouts;
        private readonly IOfficeUndoService _undoService;
        private readonly IOfficeColorManager _colorManager;

        public PptCustomLayouts(CustomLayouts customLayouts, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _customLayouts = customLayouts;
            _undoService = undoService;
            _colorManager = colorManager;
        }

        public int Count => _customLayouts.Count;

        /// <summary>
        /// Builds a new wrapper on every access, so two results for the same layout are different
        /// objects.
        /// </summary>
        public IPptCustomLayout this[int index] => new PptCustomLayout(_customLayouts[index], _undoService, _colorManager);

        public IEnumerator<IPptCustomLayout> GetEnumerator()
        {
            // Count is read again on each pass, so deleting a layout during enumeration shortens
            // the loop.
            for (var index = 1; index <= _customLayouts.Count; index++)
            {
                yield return this[index];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
