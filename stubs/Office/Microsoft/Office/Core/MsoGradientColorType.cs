// Stand-in for Office's shared type library Microsoft.Office.Core.MsoGradientColorType (Microsoft.Office.Core), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public enum MsoGradientColorType
    {
        msoGradientColorMixed = -2,
        msoGradientOneColor = 1,
        msoGradientTwoColors = 2,
        msoGradientPresetColors = 3,
        msoGradientMultiColor = 4,
    }
}
