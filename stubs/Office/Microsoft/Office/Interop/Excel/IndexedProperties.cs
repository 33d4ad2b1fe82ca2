// Stand-in for Excel's parameterised (indexed) properties, which C# reaches as `Range.Address[...]`,
// `Range.End[...]` and `Worksheet.Range[...]` only on COM types. Without COM each is a plain property
// returning one of these small objects, whose indexer takes the property's parameters; the Office
// objects behind the interfaces (the in-memory stand-in) supply the getter.
using System;
using System.Runtime.CompilerServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>Range.Address[RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo]; read bare, it is the absolute A1 address.</summary>
    public sealed class AddressProperty
    {
        private readonly Func<object, object, XlReferenceStyle, object, object, string> _get;

        public AddressProperty(Func<object, object, XlReferenceStyle, object, object, string> get)
        {
            _get = get;
        }

        [IndexerName("_Default")]
        public string this[object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null]
            => _get(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo);

        public static implicit operator string(AddressProperty address) => address?.ToString();

        public override string ToString() => _get(null, null, XlReferenceStyle.xlA1, null, null);
    }

    /// <summary>Range.End[Direction].</summary>
    public sealed class EndProperty
    {
        private readonly Func<XlDirection, Range> _get;

        public EndProperty(Func<XlDirection, Range> get)
        {
            _get = get;
        }

        [IndexerName("_Default")]
        public Range this[XlDirection Direction] => _get(Direction);
    }

    /// <summary>Worksheet.Range[Cell1, Cell2] and Application.Range[Cell1, Cell2].</summary>
    public sealed class RangeProperty
    {
        private readonly Func<object, object, Range> _get;

        public RangeProperty(Func<object, object, Range> get)
        {
            _get = get;
        }

        [IndexerName("_Default")]
        public Range this[object Cell1, object Cell2 = null] => _get(Cell1, Cell2);
    }
}
