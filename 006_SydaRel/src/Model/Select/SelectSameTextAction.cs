/*
 * Selects shapes with text whose text equals the text of any shape with text in the starting
 * selection.
 */
using System.Collections.Generic;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameTextAction : SelectActionBase
    {
        /// <summary>
        /// Holds the Text of each starting shape for which HasText is true.
        /// </summary>
        private readonly List<string> _possibleShapeNames;

        public SelectSameTextAction(PptShapeRange selectedShapes)
        {
            _possibleShapeNames = new List<string>();
            foreach (PptShape shape in selectedShapes)
            {
                if (shape.HasText())
                {
                    _possibleShapeNames.Add(shape.Text);
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // Text must match as a whole, exactly and case-sensitively, through
            // List<string>.Contains. A shape whose text only contains a stored text is not
            // selected.
            if (shape.HasText() && _possibleShapeNames.Contains(shape.Text))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
