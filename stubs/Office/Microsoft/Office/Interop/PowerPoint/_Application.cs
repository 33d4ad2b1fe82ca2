// Stand-in for PowerPoint's type library Microsoft.Office.Interop.PowerPoint._Application (Microsoft.Office.Interop.PowerPoint), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public interface _Application
    {
        Presentation ActivePresentation { get; }
        DocumentWindow ActiveWindow { get; }
        string Name { get; }
        string Version { get; }
        DocumentWindows Windows { get; }
        CommandBars CommandBars { get; }
        Presentations Presentations { get; }
        void Quit();
        string Build { get; }
        float Width { get; set; }
        float Height { get; set; }
        float Top { get; set; }
        float Left { get; set; }
        MsoTriState Visible { get; set; }
        PpWindowState WindowState { get; set; }
        int HWND { get; }
        LanguageSettings LanguageSettings { get; }
        object Run(string MacroName, params object[] safeArrayOfParams);
        void StartNewUndoEntry();
    }
}
