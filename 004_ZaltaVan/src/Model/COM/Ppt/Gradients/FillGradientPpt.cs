/*
 * Makes GradientPpt work on a shape's own fill, built from PowerPoint's interop FillFormat and the
 * undo service.
 */
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using FillFormat = Microsoft.Office.Interop.PowerPoint.FillFormat;

namespace ZaltaVan.Model.COM.Ppt.Gradients
{
    /// <summary>
    /// The gradient of a shape's fill.
    /// </summary>
    public class FillGradientPpt : GradientPpt
    {
        public FillGradientPpt(FillFormat fillFormat, IOfficeUndoService undoService)
            : base(fillFormat, undoService)
        {
        }

        /// <summary>
        /// The object handed back for each shape is its interop Fill, not its text fill.
        /// </summary>
        protected override object GetTargetFill(PptShape shape) => shape.InteropShape.Fill;
    }
}
