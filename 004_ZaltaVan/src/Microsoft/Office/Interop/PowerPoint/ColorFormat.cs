using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [Guid("91493452-5A91-11CF-8700-00AA0060263B")]
    [CompilerGenerated]
    [TypeIdentifier]
    [DefaultMember("RGB")]
    public interface ColorFormat
    {
        /// <summary>
        /// DispId 0 makes RGB the default value. Office packs red in the low byte, so pure red is
        /// 255.
        /// </summary>
        [DispId(0)]
        int RGB
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In]
            set;
        }
    } //ColorFormat

} //Microsoft.Office.Interop.PowerPoint
