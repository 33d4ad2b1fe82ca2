using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Select
{
    /// <summary>
    /// Selects shapes of the same shape type as a selected shape. For auto shapes the auto shape
    /// type must also match.
    /// </summary>
    internal class SelectSameTypeAction : SelectActionBase
    {
        private readonly Dictionary<MsoShapeType, MsoAutoShapeType> _shapeTypes;

        
        public SelectSameTypeAction(PptShapeRange selectedShapes)
        {
            _shapeTypes = new Dictionary<MsoShapeType, MsoAutoShapeType>();
            foreach (PptShape shape in selectedShapes)
            {
                // Keyed by shape type, so with two selected auto shapes only the last one's auto
                // shape type is kept. For example, selecting a rectangle and then an oval matches
                // ovals only.
                _shapeTypes[shape.Type] = shape.AutoShapeType;
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // A shape of a type that is not an auto shape matches on its type alone. An auto shape
            // must also equal the stored auto shape type.
            if (_shapeTypes.Where(kvp => shape.Type == kvp.Key).Any(kvp => (shape.Type == MsoShapeType.msoAutoShape && shape.AutoShapeType == kvp.Value) || shape.Type != MsoShapeType.msoAutoShape))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
