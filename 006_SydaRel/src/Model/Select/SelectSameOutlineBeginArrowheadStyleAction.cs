/*
 * Selects line shapes whose begin arrowhead style appears among the begin styles of the line
 * shapes in the starting selection. The end style plays no part.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameOutlineBeginArrowheadStyleAction : SelectActionBase
    {
        private readonly List<MsoArrowheadStyle> _arrowHeads;

        public SelectSameOutlineBeginArrowheadStyleAction(PptShapeRange selectedShapes)
        {
            _arrowHeads = new List<MsoArrowheadStyle>();
            foreach (PptShape shape in selectedShapes)
            {
                if (shape.HasLine())
                {
                    _arrowHeads.Add(shape.LineBeginArrowheadStyle);
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // HasLine guards the read of LineBeginArrowheadStyle. If the selection holds no line
            // shape, the list stays empty and no shape is selected.
            if (shape.HasLine() && _arrowHeads.Contains(shape.LineBeginArrowheadStyle))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
