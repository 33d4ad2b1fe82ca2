// Stand-in for OLE Automation's type library stdole.IPictureDisp (stdole), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace stdole
{
    public interface IPictureDisp
    {
        int Handle { get; }
        int hPal { get; }
    }
}
