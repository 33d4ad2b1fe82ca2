// Stand-in for Excel's type library Microsoft.Office.Interop.Excel.ShapeRange (Microsoft.Office.Interop.Excel), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public interface ShapeRange : IEnumerable
    {
        string AlternativeText { get; set; }
        int Count { get; }
        FillFormat Fill { get; }
        GroupShapes GroupItems { get; }
        Shape Item(object Index);
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        Shape this[object Index] { get; }
        MsoShapeType Type { get; }
        ShapeRange Ungroup();
    }
}
