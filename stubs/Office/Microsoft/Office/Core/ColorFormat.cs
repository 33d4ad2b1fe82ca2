// Stand-in for Office's Microsoft.Office.Core.ColorFormat (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Core
{
    /// <summary>
    /// RGB is the default member, so reading the object without a member name returns the RGB
    /// value.
    /// </summary>
    [DefaultMember("RGB")]
    public partial interface ColorFormat : _IMsoDispObj
    {
        /// <summary>
        /// Packed colour as an int; setting it is expected to switch Type to RGB.
        /// </summary>
        int RGB
        {
            get;
            set;
        }

        MsoColorType Type
        {
            get;
        }

        /// <summary>
        /// Use this instead of RGB for colours that follow the document theme.
        /// </summary>
        MsoThemeColorIndex ObjectThemeColor
        {
            get;
            set;
        }
    }
}
