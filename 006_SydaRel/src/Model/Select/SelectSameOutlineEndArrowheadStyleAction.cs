/*
 * Selects line shapes whose end arrowhead style appears among the end styles of the line shapes in
 * the starting selection. The begin style is not compared.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameOutlineEndArrowheadStyleAction : SelectActionBase
    {
        private readonly List<MsoArrowheadStyle> _arrowHeads;

        public SelectSameOutlineEndArrowheadStyleAction(PptShapeRange selectedShapes)
        {
            _arrowHeads = new List<MsoArrowheadStyle>();
            foreach (PptShape shape in selectedShapes)
            {
                if (shape.HasLine())
                {
                    _arrowHeads.Add(shape.LineEndArrowheadStyle);
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // Only the end style is read, so a shape with a different begin arrowhead is still
            // selected when its end style is in the list.
            if (shape.HasLine() && _arrowHeads.Contains(shape.LineEndArrowheadStyle))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
