/*
 * Keeps a fixed list of PowerPoint presentation wrappers, looked up by name or enumerated as
 * IPresentationPpt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// A snapshot of the presentation wrappers of one application, found by presentation name.
    /// </summary>
    internal sealed class PresentationPptCollection : IPresentationPptCollection
    {
        private readonly List<PptPresentationWrapper> _presentations;

        public PresentationPptCollection(IEnumerable<PptPresentationWrapper> presentations)
        {
            // The sequence is enumerated once here, so presentations opened or closed later are
            // not reflected.
            _presentations = presentations.ToList();
        }

        /// <summary>
        /// Compares names ignoring case and returns the first match, or null if there is none.
        /// </summary>
        public IPresentationPpt this[string presentationName] =>
            _presentations.FirstOrDefault(p => string.Equals(p.Name, presentationName, StringComparison.OrdinalIgnoreCase));

        public int Count => _presentations.Count;

        public IEnumerator<IPresentationPpt> GetEnumerator() => _presentations.Cast<IPresentationPpt>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
