using Microsoft.Office.Interop.PowerPoint;
using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// A sequence of animation effects (a slide's main sequence); the indexer is 1-based as
    /// Office's is.
    /// </summary>
    public class PptSequence
    {
        private readonly Sequence _sequence;
        private readonly IOfficeUndoService _undoService;

        public PptSequence(Sequence sequence, IOfficeUndoService undoService, IOfficeColorManager colorManager)
        {
            _sequence = sequence;
            _undoService = undoService;
        }

        public int Count => _sequence.Count;

        public IPptEffect this[int index] => new PptEffect(_sequence[index], _undoService);
    }
}
