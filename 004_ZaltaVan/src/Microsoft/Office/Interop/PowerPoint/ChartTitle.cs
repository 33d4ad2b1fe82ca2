using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Only Text is declared. Both of its accessors go through DispId 2008, which must keep
    /// matching Office.
    /// </summary>
    [ComImport]
    [Guid("92D41A5F-F07E-4CA4-AF6F-BEF486AA4E6F")]
    [CompilerGenerated]
    [TypeIdentifier]
    public interface ChartTitle
    {
        [DispId(2008)]
        string Text
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2008)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2008)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    } //ChartTitle

} //Microsoft.Office.Interop.PowerPoint
