// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Selection (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Selection
    {
        ShapeRange ShapeRange { get; }
        SlideRange SlideRange { get; }
        TextRange TextRange { get; }
        TextRange2 TextRange2 { get; }
        PpSelectionType Type { get; }
        void Unselect();
        void Delete();
    }
}
