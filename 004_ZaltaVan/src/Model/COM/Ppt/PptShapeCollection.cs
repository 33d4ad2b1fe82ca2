using PuOfficeComWrapper.Ppt;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Ppt;

namespace ZaltaVan.Model.COM.Ppt
{
    /// <summary>
    /// The wrapped shapes of a group, in Office's order; the indexer is 1-based as Office's is.
    /// </summary>
    public class PptShapeCollection : IPptShapeCollection
    {
        private readonly List<PptShape> _shapes;

        public PptShapeCollection(IEnumerable<PptShape> shapes)
        {
            _shapes = shapes.ToList();
        }

        public int Count => _shapes.Count;

        public PptShape this[int index] => _shapes[index - 1];

        public IEnumerator<PptShape> GetEnumerator() => _shapes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// The item of that name, as Office's group indexer gives it; an unknown name throws.
        /// </summary>
        public PptShape this[string name] => _shapes.First(shape => shape.Name == name);
    }
}
