/*
 * Wraps one animation effect so that it can be removed or moved, with an undo state saved first.
 * Exposes the shape the effect animates as a PptShape that shares the same undo service.
 */
using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Wraps an animation effect; changes record an undo state first.
    /// </summary>
    public class PptEffect : IPptEffect
    {
        private readonly Effect _effect;
        private readonly IOfficeUndoService _undoService;

        public PptEffect(Effect effect, IOfficeUndoService undoService)
        {
            _effect = effect;
            _undoService = undoService;
        }

        /// <summary>
        /// Null when the effect has no shape, rather than a wrapper around null.
        /// </summary>
        public PptShape Shape => _effect.Shape == null ? null : new PptShape(_effect.Shape, _undoService);

        public void Delete()
        {
            _undoService.SaveState();
            _effect.Delete();
        }

        public void MoveTo(int toPos)
        {
            _undoService.SaveState();
            _effect.MoveTo(toPos);
        }
    }
}
