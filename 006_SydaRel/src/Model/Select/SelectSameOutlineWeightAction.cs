/*
 * Selects line shapes whose line weight matches one of the weights of the line shapes in the
 * starting selection.
 */
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Scientific;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameOutlineWeightAction : SelectActionBase
    {
        private readonly List<float> _weights;

        public SelectSameOutlineWeightAction(PptShapeRange selectedShapes)
        {
            _weights = new List<float>();
            foreach (PptShape shape in selectedShapes)
            {
                if (shape.HasLine())
                {
                    _weights.Add(shape.LineWeight);
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // Weights are floats, so each stored weight is tested with EqualsTo and 0.001f rather
            // than exact equality. The first hit ends the Any scan, and a shape without a line
            // never matches.
            if (shape.HasLine() && _weights.Any(w => w.EqualsTo(shape.LineWeight, 0.001f)))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
