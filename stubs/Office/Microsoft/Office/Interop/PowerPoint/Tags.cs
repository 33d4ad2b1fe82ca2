// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Tags (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Tags
    {
        void Add(string Name, string Value);
        void Delete(string Name);
        int Count { get; }
        string Name(int Index);
        string Value(int Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        string this[string Name] { get; }
    }
}
