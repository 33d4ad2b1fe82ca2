// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint.PpShapeFormat (Microsoft.Office.Interop.PowerPoint), written from its callers: plain enum, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpShapeFormat
    {
        ppShapeFormatGIF = 0,
        ppShapeFormatJPG = 1,
        ppShapeFormatPNG = 2,
        ppShapeFormatBMP = 3,
        ppShapeFormatWMF = 4,
        ppShapeFormatEMF = 5,
    }
}
