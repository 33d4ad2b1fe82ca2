// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.Master (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Master
    {
        CustomLayouts CustomLayouts { get; }
        CustomerData CustomerData { get; }
        void Delete();
        OfficeTheme Theme { get; }
        HeadersFooters HeadersFooters { get; }
        string Name { get; set; }
        Shapes Shapes { get; }
    }
}
