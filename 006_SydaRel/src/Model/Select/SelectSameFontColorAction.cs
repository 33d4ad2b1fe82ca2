/*
 * Selects text-frame shapes whose font color equals the font color of any text-frame shape in the
 * starting selection. Shapes without a text frame are ignored on both sides.
 */
using System.Collections.Generic;
using PuCommon.Model.Coloring;
using ZaltaVan.Model;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameFontColorAction : SelectActionBase
    {
        private readonly List<PuColor> _possibleColors;

        public SelectSameFontColorAction(PptShapeRange selectedShapes)
        {
            _possibleColors = new List<PuColor>();
            foreach (PptShape shape in selectedShapes)
            {
                if (shape.HasTextFrame())
                {
                    _possibleColors.Add(shape.FontColor);
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // HasTextFrame is checked first, so FontColor is read only from shapes that have a
            // frame. An empty list, when no selected shape had a frame, matches nothing.
            if (shape.HasTextFrame() && _possibleColors.Contains(shape.FontColor))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
