using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.PowerPoint;

#pragma warning disable 1591

// BEGIN msoGlow fix
namespace Microsoft.Office.Core
{
    /// <summary>
    /// Local COM declaration of the Office glow interface. The Guid and DispIds must match the
    /// Office type library, because calls are dispatched by these ids rather than by member name.
    /// </summary>
    [Guid("000C03BD-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]
    public interface GlowFormat : _IMsoDispObj
    {
        /// <summary>
        /// Only Radius and Transparency are declared. Members left out cannot be called through
        /// this interface.
        /// </summary>
        [DispId(0x00000001)]
        float Radius
        {
            [DispId(0x00000001)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(0x00000001)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        [DispId(0x00000003)]
        float Transparency
        {
            [DispId(0x00000003)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(0x00000003)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
}
// END msoGlow fix

// BEGIN msoArrowhead fix
namespace Microsoft.Office.Core
{
    /// <summary>
    /// «2df8d04c-5bfa-101b-bde5-00aa0044de52»
    /// Microsoft.Office.Core.MsoArrowheadStyle
    /// </summary>
    [TypeIdentifier("2df8d04c-5bfa-101b-bde5-00aa0044de52", "Microsoft.Office.Core.MsoArrowheadStyle")]
    public enum MsoArrowheadStyle
    {
        /// <summary>
        /// Values follow the Office enum. Mixed (-2) is what a read returns when a selection has
        /// differing arrowheads; do not assign it.
        /// </summary>
        msoArrowheadStyleMixed = -2,
        msoArrowheadNone = 1,
        msoArrowheadTriangle = 2,
        msoArrowheadOpen = 3,
        msoArrowheadStealth = 4,
        msoArrowheadDiamond = 5,
        msoArrowheadOval = 6,
    }
}
// END msoArrowhead fix

// BEGIN ColorFormat.RGB fix
namespace Microsoft.Office.Core
{
    /// <summary>
    /// DefaultMember lets late-bound callers read the colour as the object's default value. DispId
    /// 0 is the COM default-member id and must stay 0.
    /// </summary>
    [Guid("000C0312-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("RGB")]
    [ComImport]
    public interface ColorFormat : _IMsoDispObj
    {
        /// <summary>
        /// RGB is a packed integer with red in the low byte, as Office stores colours.
        /// </summary>
        [DispId(0)]
        int RGB
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
}
// END ColorFormat.RGB fix

// BEGIN FillFormat.Visible fix
namespace Microsoft.Office.Core
{
    [Guid("000C0314-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]
    public interface FillFormat : _IMsoDispObj
    {
        /// <summary>
        /// Declared first to keep member order. For [ComImport] interfaces the vtable order follows
        /// declaration order, so reordering members breaks early-bound calls.
        /// </summary>
        [DispId(101)]
        ColorFormat ForeColor
        {
            [DispId(101)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [DispId(101)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// MsoTriState is used rather than bool because Office can report mixed or toggle states.
        /// </summary>
        [DispId(113)]
        MsoTriState Visible
        {
            [DispId(113)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(113)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }
    }
}
// END FillFormat.Visible fix

// BEGIN Font2 fix
namespace Microsoft.Office.Core
{
    /// <summary>
    /// A partial view of the Office Font2 interface. The members are in ascending DispId order,
    /// which has to agree with the real vtable layout for early-bound calls to reach the right
    /// slots.
    /// </summary>
    [Guid("000C039A-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]
    public interface Font2 : _IMsoDispObj
    {
        [DispId(2)]
        MsoTriState Bold
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        [DispId(9)]
        float Size
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// Read-only accessors. Fill, Glow, Reflection and UnderlineColor return live sub-objects
        /// that are changed in place instead of being assigned.
        /// </summary>
        [DispId(15)]
        FillFormat Fill
        {
            [DispId(15)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(16)]
        GlowFormat Glow
        {
            [DispId(16)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(17)]
        ReflectionFormat Reflection
        {
            [DispId(17)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(21)]
        ColorFormat UnderlineColor
        {
            [DispId(21)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(24)]
        MsoTriState StrikeThrough
        {
            [DispId(24)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            get;
            [DispId(24)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            set;
        }

        /// <summary>
        /// The four script-specific font names (Ascii, ComplexScript, FarEast, Other) can differ
        /// from Name. Setting only Name may leave some scripts in another font.
        /// </summary>
        [DispId(30)]
        string Name
        {
            [DispId(30)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(30)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(31)]
        string NameAscii
        {
            [DispId(31)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(31)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(32)]
        string NameComplexScript
        {
            [DispId(32)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(32)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(33)]
        string NameFarEast
        {
            [DispId(33)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(33)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(34)]
        string NameOther
        {
            [DispId(34)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(34)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
// END Font2 fix
