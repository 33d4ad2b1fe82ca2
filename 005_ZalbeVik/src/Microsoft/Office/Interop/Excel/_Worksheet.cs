using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Embedded interop type: the GUID and each DispId must match the Excel type library, or calls
    /// bind to the wrong member at run time.
    /// </summary>
    [Guid("000208D8-0000-0000-C000-000000000046")]
    [ComImport]
    [TypeIdentifier]
    public interface _Worksheet
    {
        /// <summary>
        /// LCIDConversion gives the position of the locale argument the runtime inserts; 0 means it
        /// is the only parameter.
        /// </summary>
        [LCIDConversion(0)]
        [DispId(304)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Activate();

        [LCIDConversion(2)]
        [DispId(551)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Copy([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Before,
            [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object After);

        [DispId(486)]
        int Index
        {
            [LCIDConversion(0)]
            [DispId(486)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(110)]
        string Name
        {
            [DispId(110)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(110)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The locale argument is inserted at position 1, after Replace.
        /// </summary>
        [LCIDConversion(1)]
        [DispId(235)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Select([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Replace);

        [DispId(1377)]
        Shapes Shapes
        {
            [DispId(1377)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(238)]
        Range Cells
        {
            [DispId(238)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [LCIDConversion(1)]
        [DispId(1060)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object ChartObjects(
            [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Index);

        [DispId(241)]
        Range Columns
        {
            [DispId(241)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [LCIDConversion(2)]
        [DispId(211)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Paste([In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Destination,
            [In] [Optional] [MarshalAs(UnmanagedType.Struct)] object Link);

        /// <summary>
        /// Indexer exposed to COM as "Range"; Cell2 is optional, so a single address string such as
        /// "A1:B2" is enough.
        /// </summary>
        [IndexerName("Range")]
        [DispId(197)]
        Range this[[In] [MarshalAs(UnmanagedType.Struct)] object Cell1,
            [In] [Optional] [MarshalAs(UnmanagedType.Struct)]
            object Cell2]
        {
            [DispId(197)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(258)]
        Range Rows
        {
            [DispId(258)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// UsedRange can cover more than the cells holding values, since formatted empty cells also
        /// count.
        /// </summary>
        [DispId(412)]
        Range UsedRange
        {
            [LCIDConversion(0)]
            [DispId(412)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
