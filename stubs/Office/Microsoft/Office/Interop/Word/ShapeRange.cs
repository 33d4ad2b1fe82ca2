// Stand-in for Word's type library Microsoft.Office.Interop.Word.ShapeRange (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface ShapeRange : IEnumerable
    {
        int Count { get; }
        string Name { get; }
        string AlternativeText { get; }
        MsoShapeType Type { get; }
        ShapeRange Ungroup();
        Shape Group();
    }
}
