using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint {
    [ComImport]
    [Guid("9149347F-5A91-11CF-8700-00AA0060263B")]
    [TypeIdentifier]
    public interface LineFormat
    {
        /// <summary>
        /// DispId 108 differs from FillFormat's ForeColor (101). Ids belong to each interface, so
        /// keep them separate.
        /// </summary>
        [DispId(108)]
        ColorFormat ForeColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(108)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(108)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
