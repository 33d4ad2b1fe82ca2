// Stand-in for the VBA extensibility type library Microsoft.Vbe.Interop._CodeModule (Microsoft.Vbe.Interop), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Vbe.Interop
{
    public interface _CodeModule
    {
        void AddFromString(string String);
        int CountOfLines { get; }
        void DeleteLines(int StartLine, int Count = 1);
        void InsertLines(int Line, string String);
    }
}
