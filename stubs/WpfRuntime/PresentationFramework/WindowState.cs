// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.WindowState, the state of a
// host window as the Office application wrappers report it; WindowStyle and ResizeMode, the frame the windows'
// common base sets.
namespace System.Windows
{
    public enum WindowState
    {
        Normal = 0,
        Minimized = 1,
        Maximized = 2
    }
}

namespace System.Windows
{
    public enum WindowStyle
    {
        None = 0,
        SingleBorderWindow = 1,
        ThreeDBorderWindow = 2,
        ToolWindow = 3
    }

    public enum ResizeMode
    {
        NoResize = 0,
        CanMinimize = 1,
        CanResize = 2,
        CanResizeWithGrip = 3
    }
}
