/*
 * Selects text-frame shapes whose font name is among the font names read from the text-frame
 * shapes of the starting selection.
 */
using System.Collections.Generic;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameFontNameAction : SelectActionBase
    {
        private readonly List<string> _possibleFontNames;

        public SelectSameFontNameAction(PptShapeRange selectedShapes)
        {
            _possibleFontNames = new List<string>();
            foreach (PptShape shape in selectedShapes)
            {
                if (shape.HasTextFrame())
                {
                    _possibleFontNames.Add(shape.FontName);
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // List<string>.Contains uses the default string comparer, so names must match exactly
            // and case-sensitively. Duplicate names in the list only lengthen the scan.
            if (shape.HasTextFrame() && _possibleFontNames.Contains(shape.FontName))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
