/*
 * Selects shapes whose fill fore color equals the fill fore color of any shape in the starting
 * selection. Shapes without a fill are skipped both when the colors are collected and when shapes
 * are matched.
 */
using System.Collections.Generic;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameFillColorAction : SelectActionBase
    {
        private readonly List<PuColor> _possibleColors;

        public SelectSameFillColorAction(PptShapeRange selectedShapes)
        {
            _possibleColors = new List<PuColor>();
            foreach (PptShape shape in selectedShapes)
            {
                if (shape.HasFill())
                {
                    _possibleColors.Add(shape.FillForeColor);
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // Matching goes through List.Contains, so it depends on PuColor's equality. If no
            // selected shape had a fill, the list is empty and nothing is selected.
            if (shape.HasFill() && _possibleColors.Contains(shape.FillForeColor))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
