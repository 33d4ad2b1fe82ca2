// Stand-in for Office's shared type library Microsoft.Office.Core.MsoAutoShapeType (Microsoft.Office.Core), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoAutoShapeType
    {
        msoShapeMixed = -2,
        msoShapeRectangle = 1,
        msoShapeRoundedRectangle = 5,
        msoShapeIsoscelesTriangle = 7,
        msoShapeOval = 9,
        msoShapeFoldedCorner = 16,
        msoShapeBlockArc = 20,
        msoShapeArc = 25,
        msoShapePentagon = 51,
        msoShapeChevron = 52,
        msoShapeCircularArrow = 60,
        msoShapeNotPrimitive = 138,
        msoShapePie = 142,
    }
}
