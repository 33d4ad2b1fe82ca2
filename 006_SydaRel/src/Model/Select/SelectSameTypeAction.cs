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

        private readonly HashSet<MsoAutoShapeType> _autoShapeTypes = new HashSet<MsoAutoShapeType>();

        
        public SelectSameTypeAction(PptShapeRange selectedShapes)
        {
            _shapeTypes = new Dictionary<MsoShapeType, MsoAutoShapeType>();
            foreach (PptShape shape in selectedShapes)
            {
                // Keyed by shape type; the auto shape types of all selected auto shapes are kept
                // separately, so selecting a rectangle and an oval matches both.
                _shapeTypes[shape.Type] = shape.AutoShapeType;
                if (shape.Type == MsoShapeType.msoAutoShape)
                {
                    _autoShapeTypes.Add(shape.AutoShapeType);
                }
            }
        }

        /// <summary>
        /// Gets the number of selected shapes.
        /// </summary>
        public override int SelectedShapesCount { get; protected set; }

        public override void Execute(PptShape shape)
        {
            // A shape of a type that is not an auto shape matches on its type alone. An auto shape
            // must also equal one of the stored auto shape types.
            if (_shapeTypes.ContainsKey(shape.Type) && (shape.Type != MsoShapeType.msoAutoShape || _autoShapeTypes.Contains(shape.AutoShapeType)))
            {
                shape.Select(false);
                SelectedShapesCount++;
            }
        }
    }
}
