// Stand-in for Word's type library Microsoft.Office.Interop.Word._Application (Microsoft.Office.Interop.Word), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        string Name { get; }
        bool ScreenUpdating { get; set; }
        string Version { get; }
        // Members the add-ins' application wrapper reads.
        string Build { get; }
        CommandBars CommandBars { get; }
        float Height { get; set; }
        LanguageSettings LanguageSettings { get; }
        float Left { get; set; }
        float Top { get; set; }
        bool Visible { get; set; }
        float Width { get; set; }
        WdWindowState WindowState { get; set; }
        Document ActiveDocument { get; }
        Documents Documents { get; }
        Selection Selection { get; }
        Window ActiveWindow { get; }
        UndoRecord UndoRecord { get; }
        void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null);
    }
}
