// Stand-in for VSTO runtime Microsoft.Office.Tools.CustomTaskPaneCollection (Microsoft.Office.Tools), written from its callers: plain interface, no COM; the members the code uses.
using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Office.Core;
using System.Windows.Forms;

namespace Microsoft.Office.Tools
{
    public interface CustomTaskPaneCollection : IEnumerable<CustomTaskPane>, IDisposable
    {
        CustomTaskPane Add(UserControl control, string title);
        CustomTaskPane Add(UserControl control, string title, object window);
        bool Remove(CustomTaskPane customTaskPane);
        void RemoveAt(int index);
        int Count { get; }
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        CustomTaskPane this[int index] { get; }
    }
}
