// Stand-in for Word's type library Microsoft.Office.Interop.Word.ConnectorFormat (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface ConnectorFormat
    {
        void BeginConnect(Shape ConnectedShape, int ConnectionSite);
        void EndConnect(Shape ConnectedShape, int ConnectionSite);
    }
}
