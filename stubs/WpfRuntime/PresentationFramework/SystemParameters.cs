// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.SystemParameters.WorkArea, the
// screen area windows are placed in when there is no host window (a plain 1920 x 1040 area here).
namespace System.Windows
{
    public static class SystemParameters
    {
        public static Rect WorkArea => new Rect(0, 0, 1920, 1040);
    }
}
