using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [Guid("9149347E-5A91-11CF-8700-00AA0060263B")]
    [TypeIdentifier]
    public interface FillFormat
    {
        /// <summary>
        /// ForeColor is DispId 101 here but 108 on LineFormat. Ids belong to each interface, so
        /// never copy one across.
        /// </summary>
        [DispId(101)]
        ColorFormat ForeColor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }
    }
}
