// Stand-in for Office's shared type library Microsoft.Office.Core.MsoGradientStyle (Microsoft.Office.Core), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoGradientStyle
    {
        msoGradientMixed = -2,
        msoGradientHorizontal = 1,
        msoGradientDiagonalUp = 3,
        msoGradientFromCorner = 5,
        msoGradientFromCenter = 7,
        msoGradientVertical = 2,
        msoGradientDiagonalDown = 4,
        msoGradientFromTitle = 6,
    }
}
