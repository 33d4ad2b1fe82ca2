/*
 * Selects each shape whose height matches the height of any shape in the starting selection. Every
 * selected shape adds its height, with no filtering.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameHeightAction : SelectActionBase
    {
        private readonly List<float> _possibleHeights;


        public SelectSameHeightAction(PptShapeRange selectedShapes)
        {
            _possibleHeights = new List<float>();
            foreach (PptShape shape in selectedShapes)
            {
                _possibleHeights.Add(shape.Height);
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // Any stops at the first stored height that EqualsTo accepts with 0.001f, so duplicate
            // heights only make the scan longer.
            if (_possibleHeights.Any(value => value.EqualsTo(shape.Height, 0.001f)))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
