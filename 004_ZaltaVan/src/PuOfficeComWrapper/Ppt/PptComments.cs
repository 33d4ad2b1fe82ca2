/*
 * Presents a slide's comment collection as an enumerable of COM Comment objects and passes index
 * access straight to Office. The enumerator walks the indices from 1 to Count.
 */
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Interop.PowerPoint;

namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// The comments of a slide (IPptSlide.Comment); the indexer is 1-based as Office's is.
    /// </summary>
    public class PptComments : IEnumerable<Comment>
    {
        private readonly Comments _comments;

        public PptComments(Comments comments)
        {
            _comments = comments;
        }

        public int Count => _comments.Count;

        public Comment this[int index] => _comments[index];

        public IEnumerator<Comment> GetEnumerator()
        {
            // Count is read again on each pass, so the bound follows the collection if it changes
            // during enumeration.
            for (var index = 1; index <= _comments.Count; index++)
            {
                yield return this[index];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
