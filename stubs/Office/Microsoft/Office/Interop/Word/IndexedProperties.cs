// Stand-in for Word's parameterised (indexed) properties, which C# reaches with brackets
// (`Chart.HasAxis[XlAxisType.xlCategory, XlAxisGroup.xlPrimary]`) only on COM types. Without COM the
// property returns this small object, whose indexer takes the property's parameters; the object behind
// the Chart supplies the getter.
using System;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.Word
{
    /// <summary>Chart.HasAxis[Index1, Index2].</summary>
    public sealed class HasAxisProperty
    {
        private readonly Func<object, object, bool> _get;

        public HasAxisProperty(Func<object, object, bool> get)
        {
            _get = get;
        }

        [IndexerName("_Default")]
        public bool this[object Index1, object Index2 = null] => _get(Index1, Index2);
    }
}
