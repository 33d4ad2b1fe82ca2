/*
 * Makes GradientPpt work on the fill of a shape's text; unlike the shape-fill variant, it takes
 * the Office core FillFormat.
 */
using PuOfficeComWrapper.Ppt;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Ppt;
using FillFormat = Microsoft.Office.Core.FillFormat;

namespace ZaltaVan.Model.COM.Ppt.Gradients
{
    /// <summary>
    /// The gradient of a shape's text fill.
    /// </summary>
    public class FontFillGradientPpt : GradientPpt
    {
        public FontFillGradientPpt(FillFormat fillFormat, IOfficeUndoService undoService)
            : base(fillFormat, undoService)
        {
        }

        /// <summary>
        /// Reaches the fill through TextFrame2, TextRange and Font, so it covers all the text of
        /// the shape.
        /// </summary>
        protected override object GetTargetFill(PptShape shape) => shape.InteropShape.TextFrame2.TextRange.Font.Fill;
    }
}
