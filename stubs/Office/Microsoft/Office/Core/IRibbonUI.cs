// Stand-in for Office's Microsoft.Office.Core.IRibbonUI (Office type library): plain declarations, no COM; called members only.
// Moved here from the project's own embedded copy.
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace Microsoft.Office.Core
{
    public partial interface IRibbonUI
    {
        void Invalidate();

        /// <summary>
        /// Refreshes a single control by its id rather than the whole ribbon.
        /// </summary>
        void InvalidateControl(string ControlID);
    }
}
