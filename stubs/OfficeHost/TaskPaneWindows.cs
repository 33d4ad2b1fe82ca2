// Office's part of the custom task panes: a pane the add-in makes visible is shown, its user control in a
// plain window of the pane's title and size, and hidden when the add-in hides it (under Linux, `xvfb-run`
// gives the display). Each change is written to the standard error; without a display, that it could not
// be shown is written instead and the run goes on.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using OfficeStandIn.Tools;

namespace OfficeHost
{
    internal sealed class TaskPaneWindows : IDisposable
    {
        private readonly Dictionary<CustomTaskPane, Form> _windows = new Dictionary<CustomTaskPane, Form>();

        public TaskPaneWindows(CustomTaskPaneCollectionObject panes)
        {
            panes.Added += (sender, pane) => pane.VisibleChanged += (s, e) => Show(pane);
        }

        private void Show(CustomTaskPane pane)
        {
            try
            {
                if (!_windows.TryGetValue(pane, out var window))
                {
                    window = new Form { Text = pane.Title, ClientSize = new Size(pane.Width, pane.Height) };
                    pane.Control.Dock = DockStyle.Fill;
                    window.Controls.Add(pane.Control);
                    _windows[pane] = window;
                }
                window.Visible = pane.Visible;
                Application.DoEvents();
                Console.Error.WriteLine($"task pane {(window.Visible ? "shown" : "hidden")}: \"{pane.Title}\" ({pane.Control.GetType().Name}, {window.ClientSize.Width} x {window.ClientSize.Height})");
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"task pane \"{pane.Title}\" could not be shown: {e.GetType().Name}: {e.Message}");
            }
        }

        public void Dispose()
        {
            foreach (var window in _windows.Values) window.Dispose();
        }
    }
}
