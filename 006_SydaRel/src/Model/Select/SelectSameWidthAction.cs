/*
 * Selects each shape whose width matches the width of any shape in the starting selection. Height
 * is ignored.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameWidthAction : SelectActionBase
    {
        private readonly List<float> _possibleWidths;

        public SelectSameWidthAction(PptShapeRange selectedShapes)
        {
            _possibleWidths = new List<float>();
            foreach (PptShape shape in selectedShapes)
            {
                _possibleWidths.Add(shape.Width);
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // EqualsTo with 0.001f is tried against each stored width until one accepts, rather
            // than requiring exact float equality.
            if (_possibleWidths.Any(value => value.EqualsTo(shape.Width, 0.001f)))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
