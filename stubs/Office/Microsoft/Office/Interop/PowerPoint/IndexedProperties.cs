// Stand-in for PowerPoint's parameterised (indexed) properties, which C# reaches with brackets
// (`Chart.HasAxis[XlAxisType.xlCategory]`) only on COM types. Without COM the property returns this
// small object, whose indexer takes the property's parameters; the object behind the Chart supplies
// the getter and setter.
using System;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>Chart.HasAxis[Index1, Index2].</summary>
    public sealed class HasAxisProperty
    {
        private readonly Func<object, object, bool> _get;
        private readonly Action<object, object, bool> _set;

        public HasAxisProperty(Func<object, object, bool> get, Action<object, object, bool> set)
        {
            _get = get;
            _set = set;
        }

        [IndexerName("_Default")]
        public bool this[object Index1, object Index2 = null]
        {
            get => _get(Index1, Index2);
            set => _set(Index1, Index2, value);
        }
    }
}
