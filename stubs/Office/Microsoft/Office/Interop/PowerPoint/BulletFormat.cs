// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.BulletFormat (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface BulletFormat
    {
        int Character { get; set; }
        Font Font { get; }
        void Picture(string Picture);
        float RelativeSize { get; set; }
        PpBulletType Type { get; set; }
        MsoTriState UseTextColor { get; set; }
    }
}
