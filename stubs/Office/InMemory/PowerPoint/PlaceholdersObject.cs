// In-memory stand-in for PowerPoint's Placeholders (Microsoft.Office.Interop.PowerPoint): a slide's
// placeholder shapes, in order; a placeholder's format (its type).
using System.Collections;
using System.Collections.Generic;
using PP = Microsoft.Office.Interop.PowerPoint;

namespace OfficeStandIn.PowerPoint
{
    /// <summary>
    /// PlaceholderFormat.ContainedType throws here, where PowerPoint reports what a placeholder
    /// holds; Placeholders indexes from 1, as PowerPoint does.
    /// </summary>
    public class PlaceholdersObject : PP.Placeholders
    {
        private readonly List<ShapeObject> _items;

        public PlaceholdersObject(List<ShapeObject> items)
        {
            _items = items;
        }

        public int Count => _items.Count;

        public PP.Shape Item(int Index) => _items[Index - 1];

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public PP.Shape this[int Index] => Item(Index);

        public IEnumerator GetEnumerator() => _items.GetEnumerator();
    }

    public class PlaceholderFormatObject : PP.PlaceholderFormat
    {
        private readonly ShapeObject _shape;

        public PlaceholderFormatObject(ShapeObject shape)
        {
            _shape = shape;
        }

        public PP.PpPlaceholderType Type => _shape.PlaceholderType;

        public Microsoft.Office.Core.MsoShapeType ContainedType => throw new System.NotSupportedException();
    }
}
