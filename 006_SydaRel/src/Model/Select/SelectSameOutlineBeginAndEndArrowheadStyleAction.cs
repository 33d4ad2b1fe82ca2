/*
 * Selects line shapes whose begin and end arrowhead styles match, as a pair, the styles of one
 * line shape in the starting selection.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameOutlineBeginAndEndArrowheadStyleAction : SelectActionBase
    {
        /// <summary>
        /// Each entry holds the begin and end styles read from the same shape.
        /// </summary>
        private readonly List<(MsoArrowheadStyle, MsoArrowheadStyle)> _arrowHeads;

        public SelectSameOutlineBeginAndEndArrowheadStyleAction(PptShapeRange selectedShapes)
        {
            _arrowHeads = new List<(MsoArrowheadStyle beginStyle, MsoArrowheadStyle endStyle)>();
            foreach (PptShape shape in selectedShapes)
            {
                if (shape.HasLine())
                {
                    _arrowHeads.Add((shape.LineBeginArrowheadStyle, shape.LineEndArrowheadStyle));
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // Tuple equality compares both styles together. With references (msoArrowheadNone,
            // msoArrowheadTriangle) and (msoArrowheadOval, msoArrowheadNone), a shape with
            // (msoArrowheadNone, msoArrowheadNone) matches neither pair, although each of its
            // styles appears in the list.
            if (shape.HasLine() && _arrowHeads.Contains((shape.LineBeginArrowheadStyle, shape.LineEndArrowheadStyle)))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
