using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [Guid("91493489-5A91-11CF-8700-00AA0060263B")]
    [CompilerGenerated]
    [TypeIdentifier]
    public interface LinkFormat {
        /// <summary>
        /// Setting SourceFullName repoints the link, and Update then re-reads the linked data from
        /// that source.
        /// </summary>
        [DispId(2003)]
        string SourceFullName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2003)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;

            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2003)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2005)]
        void Update();
    } //LinkFormat

} //Microsoft.Office.Interop.PowerPoint
