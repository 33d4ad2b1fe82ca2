// generated from the callers; stand-in for Word's type library Microsoft.Office.Interop.Word._Application (Microsoft.Office.Interop.Word): plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public interface _Application
    {
        string Build { get; }
        Microsoft.Office.Core.CommandBars CommandBars { get; }
        float Height { get; set; }
        Microsoft.Office.Core.LanguageSettings LanguageSettings { get; }
        float Left { get; set; }
        float Top { get; set; }
        bool Visible { get; set; }
        float Width { get; set; }
        Microsoft.Office.Interop.Word.WdWindowState WindowState { get; set; }
        string Name { get; }
        bool ScreenUpdating { get; set; }
        string Version { get; }
        Document ActiveDocument { get; }
        Documents Documents { get; }
        Selection Selection { get; }
        Window ActiveWindow { get; }
        UndoRecord UndoRecord { get; }
        void Quit(object SaveChanges = null, object OriginalFormat = null, object RouteDocument = null);
    }
}
