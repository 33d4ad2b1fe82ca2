using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A PowerPoint shape range whose shapes come back wrapped as PptShape; the indexer is
    /// 1-based as Office's is. Changes record an undo state first.
    /// </summary>
    public class PptShapeRange : IEnumerable<PptShape>
    {
        private readonly ShapeRange _shapeRange;
        private readonly IOfficeUndoService _undoService;

        public PptShapeRange(ShapeRange shapeRange, IOfficeUndoService undoService)
        {
            _shapeRange = shapeRange;
            _undoService = undoService;
        }

        public ShapeRange InteropShapeRange => _shapeRange;

        public int Count => _shapeRange.Count;

        public PptShape this[int index] => new PptShape(_shapeRange[index], _undoService);

        public PptShape Group()
        {
            _undoService.SaveState();
            return new PptShape(_shapeRange.Group(), _undoService);
        }

        public void Distribute(MsoDistributeCmd distributeCmd, MsoTriState relativeTo)
        {
            _undoService.SaveState();
            _shapeRange.Distribute(distributeCmd, relativeTo);
        }

        /// <summary>
        /// The shapes whose text frame holds text; the swaps of texts need two of them.
        /// </summary>
        public int ShapeWithNonEmptyTextRangeCount() => this.Count(shape => shape.HasText());

        /// <summary>
        /// The shapes the sequence animates (an effect of the sequence is found for them).
        /// </summary>
        public int ShapeWithAnimationCount(Sequence sequence) => this.Count(shape => shape.FindFirstAnimation(sequence) != null);

        public IEnumerator<PptShape> GetEnumerator()
        {
            for (int i = 1; i <= _shapeRange.Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Office's merge of the range's shapes; the result takes the primary shape's place.
        /// </summary>
        public void MergeShapes(MsoMergeCmd mergeCmd, Shape primaryShape)
        {
            _undoService.SaveState();
            _shapeRange.MergeShapes(mergeCmd, primaryShape);
        }

        /// <summary>Selects the range's shapes, in place of the selection unless told to add to it.</summary>
        public void Select(bool shouldReplace = true) => _shapeRange.Select(shouldReplace ? MsoTriState.msoTrue : MsoTriState.msoFalse);
    }
}
