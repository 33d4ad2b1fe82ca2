// Stand-in for VSTO runtime Microsoft.Office.Tools.CustomTaskPane (Microsoft.Office.Tools), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;
using System.Windows.Forms;

namespace Microsoft.Office.Tools
{
    public interface CustomTaskPane : IDisposable
    {
        UserControl Control { get; }
        string Title { get; }
        object Window { get; }
        bool Visible { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        MsoCTPDockPosition DockPosition { get; set; }
        event EventHandler VisibleChanged;
        event EventHandler DockPositionChanged;
    }
}
