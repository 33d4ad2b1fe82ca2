/*
 * Selects text-frame shapes whose font size matches one of the sizes read from the text-frame
 * shapes in the starting selection.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameFontSizeAction : SelectActionBase
    {
        private readonly List<float> _possibleFontSizes;

        public SelectSameFontSizeAction(PptShapeRange selectedShapes)
        {
            _possibleFontSizes = new List<float>();
            foreach (PptShape shape in selectedShapes)
            {
                if (shape.HasTextFrame())
                {
                    _possibleFontSizes.Add(shape.FontSize);
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // Sizes are floats, so each stored value is compared through EqualsTo with 0.001f
            // instead of List.Contains, which needs exact equality. A shape without a text frame
            // never matches.
            if (shape.HasTextFrame() && _possibleFontSizes.Any(value => value.EqualsTo(shape.FontSize, 0.001f)))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
