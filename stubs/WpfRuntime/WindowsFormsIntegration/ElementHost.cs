// Run-time stand-in of WPF (WindowsFormsIntegration) for Mono: System.Windows.Forms.Integration.ElementHost,
// the Windows Forms control that hosts a WPF element. Here it is a plain, empty Windows Forms control: the
// task panes' user controls create and place it; no WPF element can be hosted under Mono (no
// PresentationCore), so Child is not here and a pane shows without its WPF content.
namespace System.Windows.Forms.Integration
{
    public class ElementHost : Control
    {
    }
}
