using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport]
    [Guid("000208D6-0000-0000-C000-000000000046")]
    [CompilerGenerated]
    [TypeIdentifier]
    public interface _Chart
    {
        /// <summary>
        /// LCIDConversion(1) makes the runtime insert the locale id at position 1 of the native
        /// argument list.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        [LCIDConversion(1)]
        void Paste([In][Optional][MarshalAs(UnmanagedType.Struct)] object Type);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        [LCIDConversion(1)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object SeriesCollection([In][Optional][MarshalAs(UnmanagedType.Struct)] object Index);

        /// <summary>
        /// Returns whether the export succeeded. Optional arguments may be omitted and are sent as
        /// missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1414)]
        bool Export([In][MarshalAs(UnmanagedType.BStr)] string Filename, [In][Optional][MarshalAs(UnmanagedType.Struct)] object FilterName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Interactive);
    } //_Chart

} //Microsoft.Office.Interop.Excel
