/*
 * Wraps a Word interop adjustments collection for the PuAdjustments base, which receives the
 * collection's count at construction. Reads and writes go straight to the COM object by index, and
 * each write first saves an undo state.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;

namespace CalreNix.Model.COM
{
    public class WordAdjustments : PuAdjustments
    {
        private readonly Microsoft.Office.Interop.Word.Adjustments _adjustments;
        private readonly IOfficeUndoService _undoService;
        public WordAdjustments(Microsoft.Office.Interop.Word.Adjustments adjustments, IOfficeUndoService undoService) : base(adjustments.Count)
        {
            this._adjustments = adjustments;
            this._undoService = undoService;
        }

        protected override void SetAdjustment(int index, float value)
        {
            // Saving before the assignment captures the adjustment as it was before this change.
            _undoService.SaveState();
            _adjustments[index] = value;
        }

        protected override float GetAdjustment(int index)
        {
            return _adjustments[index];
        }
    }
}
