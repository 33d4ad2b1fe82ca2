// Stand-in for the VBA extensibility type library Microsoft.Vbe.Interop._VBComponents (Microsoft.Vbe.Interop), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Vbe.Interop
{
    public interface _VBComponents : IEnumerable
    {
        VBComponent Add(vbext_ComponentType ComponentType);
        void Remove(VBComponent VBComponent);
    }
}
