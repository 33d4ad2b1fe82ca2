// Stand-in for Office's shared type library Microsoft.Office.Core.ParagraphFormat2 (Microsoft.Office.Core), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface ParagraphFormat2 : _IMsoDispObj
    {
        float FirstLineIndent { get; set; }
        int IndentLevel { get; set; }
        float LeftIndent { get; set; }
        float RightIndent { get; set; }
        MsoParagraphAlignment Alignment { get; set; }
    }
}
