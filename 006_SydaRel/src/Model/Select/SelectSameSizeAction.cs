/*
 * Selects shapes whose width and height both match those of a single shape in the starting
 * selection.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameSizeAction : SelectActionBase
    {
        private readonly List<(float, float)> _possibleSizes;


        public SelectSameSizeAction(PptShapeRange selectedShapes)
        {
            _possibleSizes = new List<(float, float)>();
            foreach (PptShape shape in selectedShapes)
            {
                _possibleSizes.Add((shape.Width, shape.Height));
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // Width and height are tested against the same stored pair. References of 100 by 50
            // and 50 by 100 therefore do not together select a 100 by 100 shape. Each side is
            // compared with EqualsTo and 0.001f.
            if (_possibleSizes.Any(value => value.Item1.EqualsTo(shape.Width, 0.001f) && value.Item2.EqualsTo(shape.Height, 0.001f)))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
