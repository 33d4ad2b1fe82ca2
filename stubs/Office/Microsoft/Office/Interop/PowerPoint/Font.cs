// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Font (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Font
    {
        MsoTriState Bold { get; set; }
        ColorFormat Color { get; }
        MsoTriState Italic { get; set; }
        MsoTriState Shadow { get; set; }
        float Size { get; set; }
        MsoTriState Subscript { get; set; }
        MsoTriState Superscript { get; set; }
        MsoTriState Underline { get; set; }
        string Name { get; set; }
        string NameAscii { get; set; }
        string NameComplexScript { get; set; }
        string NameFarEast { get; set; }
        string NameOther { get; set; }
    }
}
