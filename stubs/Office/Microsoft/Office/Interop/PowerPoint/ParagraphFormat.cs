// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.ParagraphFormat (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface ParagraphFormat
    {
        PpParagraphAlignment Alignment { get; set; }
        BulletFormat Bullet { get; }
        MsoTriState LineRuleAfter { get; set; }
        MsoTriState LineRuleBefore { get; set; }
        MsoTriState LineRuleWithin { get; set; }
        float SpaceAfter { get; set; }
        float SpaceBefore { get; set; }
        float SpaceWithin { get; set; }
        PpDirection TextDirection { get; set; }
    }
}
