// Stand-in for the VBA extensibility type library Microsoft.Vbe.Interop._VBProject (Microsoft.Vbe.Interop), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Vbe.Interop
{
    public interface _VBProject
    {
        VBComponents VBComponents { get; }
    }
}
