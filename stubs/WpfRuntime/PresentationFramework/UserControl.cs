// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.Controls.UserControl, the base of
// the task panes' WPF views, as a plain class, so the Windows Forms user controls that hold such views (as
// fields) can be made; no view can be built or shown here.
namespace System.Windows.Controls
{
    public class UserControl
    {
    }
}
