// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.WindowState, the state of a
// host window as the Office application wrappers report it.
namespace System.Windows
{
    public enum WindowState
    {
        Normal = 0,
        Minimized = 1,
        Maximized = 2
    }
}
