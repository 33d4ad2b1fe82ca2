// Stand-in for Office's shared type library Microsoft.Office.Core.CustomXMLPart (Microsoft.Office.Core), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Core
{
    public interface CustomXMLPart : _IMsoDispObj
    {
        dynamic DocumentElement { get; }
        bool LoadXml(string XML);
    }
}
