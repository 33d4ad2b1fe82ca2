/*
 * Selects each shape whose name equals the name of any shape in the starting selection. Every
 * selected shape adds its name, with no filtering.
 */
using System.Collections.Generic;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    internal class SelectSameShapeNameAction : SelectActionBase
    {
        private readonly List<string> _possibleShapeNames;


        public SelectSameShapeNameAction(PptShapeRange selectedShapes)
        {
            _possibleShapeNames = new List<string>();
            foreach (PptShape shape in selectedShapes)
            {
                _possibleShapeNames.Add(shape.Name);
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // Names are compared with the default string comparer, so a match must be exact and
            // case-sensitive.
            if (_possibleShapeNames.Contains(shape.Name))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
