/*
 * Holds a fixed sequence of WordShape wrappers and exposes it for enumeration, together with a
 * count computed in advance.
 */
using PuCommon.Model.Contracts;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CalreNix.Model.COM
{
    class WordShapeCollection : IEnumerable<WordShape>
    {
        private readonly IEnumerable<WordShape> _shapes;

        public WordShapeCollection(IEnumerable<WordShape> shapes)
        {
            shapes.CheckParam(nameof(shapes)).RequiresNotNull();
            _shapes = shapes;
            // Count is taken once here by enumerating the sequence, so it does not change if a
            // lazy source later yields a different number of items.
            Count = _shapes.Count();
        }

        public int Count { get; }

        public IEnumerator<WordShape> GetEnumerator()
        {
            return _shapes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
