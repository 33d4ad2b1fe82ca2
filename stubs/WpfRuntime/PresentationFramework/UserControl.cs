// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.Controls.ContentControl (a Control)
// with its content, and UserControl, the base of the task panes' WPF views, derived from it as in WPF, so the
// views can be made with their data context and the Windows Forms user controls can host them; no view is
// drawn here.
namespace System.Windows.Controls
{
    public class ContentControl : Control
    {
        public object Content { get; set; }
    }

    public class UserControl : ContentControl
    {
    }
}
