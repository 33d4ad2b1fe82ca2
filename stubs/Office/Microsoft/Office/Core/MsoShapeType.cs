// Stand-in for Office's shared type library Microsoft.Office.Core.MsoShapeType (Microsoft.Office.Core), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoShapeType
    {
        msoAutoShape = 1,
        msoCallout = 2,
        msoFreeform = 5,
        msoGroup = 6,
        msoLine = 9,
        msoEmbeddedOLEObject = 7,
        msoLinkedOLEObject = 10,
        msoOLEControlObject = 12,
        msoPicture = 13,
        msoPlaceholder = 14,
        msoMedia = 16,
        msoTextBox = 17,
        msoWebVideo = 26,
    }
}
