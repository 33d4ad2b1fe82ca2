/*
 * Selects line shapes whose line fore color equals the line fore color of any line shape in the
 * starting selection.
 */
using System.Collections.Generic;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameOutlineForeColorRgbAction : SelectActionBase
    {
        private readonly List<PuColor> _possibleColors;

        public SelectSameOutlineForeColorRgbAction(PptShapeRange selectedShapes)
        {
            _possibleColors = new List<PuColor>();
            foreach (PptShape shape in selectedShapes)
            {
                if (shape.HasLine())
                {
                    _possibleColors.Add(shape.LineForeColor);
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // Matching relies on PuColor equality through List.Contains. Shapes without a line are
            // skipped before LineForeColor is read, both here and in the constructor.
            if (shape.HasLine() && _possibleColors.Contains(shape.LineForeColor))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
