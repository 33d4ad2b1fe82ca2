// Stand-in for Word's type library Microsoft.Office.Interop.Word._Document (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface _Document
    {
        dynamic BuiltInDocumentProperties { get; }
        void Close(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null);
        Range Content { get; }
        string FullName { get; }
        string Name { get; }
        PageSetup PageSetup { get; }
        Shapes Shapes { get; }
        InlineShapes InlineShapes { get; }
        Variables Variables { get; }
    }
}
