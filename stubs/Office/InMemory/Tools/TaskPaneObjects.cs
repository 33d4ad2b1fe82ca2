// In-memory stand-in for the VSTO task panes (Microsoft.Office.Tools.CustomTaskPane and
// CustomTaskPaneCollection): a pane keeps its control, title, window, size, dock position and visibility;
// the collection tells when a pane is added, for the host to show it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;

namespace OfficeStandIn.Tools
{
    /// <summary>
    /// The collection keeps added panes in a list in adding order and raises Added once the pane is
    /// stored; it turns a Type.Missing window into null. A pane keeps the control, title and window
    /// it was given. It raises VisibleChanged only when the visibility changes, but raises
    /// DockPositionChanged on every set.
    /// </summary>
    public class CustomTaskPaneObject : CustomTaskPane
    {
        private bool _visible;
        private MsoCTPDockPosition _dockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;

        public CustomTaskPaneObject(UserControl control, string title, object window)
        {
            Control = control;
            Title = title;
            Window = window;
        }

        public UserControl Control { get; }

        public string Title { get; }

        public object Window { get; }

        public bool Visible
        {
            get => _visible;
            set
            {
                if (_visible == value) return;
                _visible = value;
                VisibleChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int Width { get; set; } = 300;

        public int Height { get; set; } = 600;

        public MsoCTPDockPosition DockPosition
        {
            get => _dockPosition;
            set
            {
                _dockPosition = value;
                DockPositionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler VisibleChanged;

        public event EventHandler DockPositionChanged;

        public void Dispose()
        {
        }
    }

    public class CustomTaskPaneCollectionObject : CustomTaskPaneCollection
    {
        private readonly List<CustomTaskPane> _panes = new List<CustomTaskPane>();

        public CustomTaskPane Add(UserControl control, string title) => Add(control, title, null);

        public CustomTaskPane Add(UserControl control, string title, object window)
        {
            var pane = new CustomTaskPaneObject(control, title, window == Type.Missing ? null : window);
            _panes.Add(pane);
            Added?.Invoke(this, pane);
            return pane;
        }

        public bool Remove(CustomTaskPane customTaskPane) => _panes.Remove(customTaskPane);

        public void RemoveAt(int index) => _panes.RemoveAt(index);

        public int Count => _panes.Count;

        public CustomTaskPane this[int index] => _panes[index];

        public IEnumerator<CustomTaskPane> GetEnumerator() => _panes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => _panes.GetEnumerator();

        public void Dispose()
        {
        }

        /// <summary>Raised when the add-in adds a pane, so that the host can show it (OfficeHost does).</summary>
        public event EventHandler<CustomTaskPane> Added;
    }
}
