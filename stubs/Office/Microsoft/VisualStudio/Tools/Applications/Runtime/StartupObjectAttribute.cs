// Stand-in for VSTO runtime Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute (Microsoft.VisualStudio.Tools.Applications.Runtime), written from its callers: plain class, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.VisualStudio.Tools.Applications.Runtime
{
    public class StartupObjectAttribute : Attribute
    {
        public StartupObjectAttribute(int index) { Index = index; }
        public int Index { get; }
    }
}
