using Microsoft.Office.Interop.PowerPoint;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;

namespace ZaltaVan.Model.COM.Ppt
{
    /// <summary>
    /// A PowerPoint shape's adjustment values; each change records an undo state first. Office
    /// numbers adjustments from 1.
    /// </summary>
    public class PptAdjustments : PuAdjustments
    {
        private readonly Adjustments _adjustments;
        private readonly IOfficeUndoService _undoService;

        public PptAdjustments(Adjustments adjustments, IOfficeUndoService undoService)
            : base(adjustments.Count)
        {
            _adjustments = adjustments;
            _undoService = undoService;
        }

        protected override float GetAdjustment(int index) => _adjustments[index];

        protected override void SetAdjustment(int index, float value)
        {
            _undoService.SaveState();
            _adjustments[index] = value;
        }
    }
}
