/*
 * Selects line shapes whose dash style is one of the dash styles of the line shapes in the
 * starting selection.
 */
using System.Collections.Generic;
using Microsoft.Office.Core;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameOutlineDashStyleAction : SelectActionBase
    {
        private readonly List<MsoLineDashStyle> _dashStyles;

        public SelectSameOutlineDashStyleAction(PptShapeRange selectedShapes)
        {
            _dashStyles = new List<MsoLineDashStyle>();
            foreach (PptShape shape in selectedShapes)
            {
                if (shape.HasLine())
                {
                    _dashStyles.Add(shape.LineDashStyle);
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // List.Contains compares the enum values exactly. A shape for which HasLine is false
            // is never selected, whatever the list holds.
            if (shape.HasLine() && _dashStyles.Contains(shape.LineDashStyle))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
