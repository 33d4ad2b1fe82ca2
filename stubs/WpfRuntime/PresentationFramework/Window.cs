// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.Window (a ContentControl, as in
// WPF), a window that never shows; the title, icon, frame and transparency its code sets are kept, its closing
// and closed events (never raised here) can be subscribed to. Showing one writes a line to the standard error
// naming the window and, when its data context has them, its Title and Message (what a notification pop-up
// would show), so a run under OfficeHost tells where it reached a WPF window.
using System.Reflection;

namespace System.Windows
{
    public class Window : Controls.ContentControl
    {
        public double Left { get; set; }

        public double Top { get; set; }

        public bool? DialogResult { get; set; }

        public string Title { get; set; }

        public System.Windows.Media.ImageSource Icon { get; set; }

        public bool ShowInTaskbar { get; set; } = true;

        public bool ShowActivated { get; set; } = true;

        public bool AllowsTransparency { get; set; }

        public WindowStyle WindowStyle { get; set; } = WindowStyle.SingleBorderWindow;

        public ResizeMode ResizeMode { get; set; } = ResizeMode.CanResize;

        public event ComponentModel.CancelEventHandler Closing;

        public event EventHandler Closed;

        public void Show()
        {
            Report("shown");
        }

        public bool? ShowDialog()
        {
            Report("shown as dialog");
            return DialogResult;
        }

        public void Close()
        {
        }

        private void Report(string how)
        {
            var text = Text("Title") + (Text("Message") is string message && message.Length > 0 ? ": " + message : "");
            Console.Error.WriteLine($"[WPF stand-in] window {GetType().Name} {how} (no WPF here){(text.Length > 0 ? " - " + text : "")}");
        }

        private string Text(string name) =>
            DataContext?.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public)?.GetValue(DataContext) as string ?? "";
    }
}
