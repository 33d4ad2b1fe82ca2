// Stand-in for the VBA extensibility type library Microsoft.Vbe.Interop.vbext_ComponentType (Microsoft.Vbe.Interop), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Vbe.Interop
{
    public enum vbext_ComponentType
    {
        vbext_ct_StdModule = 1,
    }
}
