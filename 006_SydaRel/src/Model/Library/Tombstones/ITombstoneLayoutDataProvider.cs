/*
 * Internal contract that returns header name sequences keyed by an int slide key, and has a Close
 * method.
 */
using System.Collections.Generic;

namespace SydaRel.Model.Library.Tombstones
{
    internal interface ITombstoneLayoutDataProvider
    {
        Dictionary<int, IEnumerable<string>> GetHeaderNamesPerSlide();
        void Close();
    }
}
