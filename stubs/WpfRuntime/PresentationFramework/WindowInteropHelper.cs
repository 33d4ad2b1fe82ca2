// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.Interop.WindowInteropHelper,
// with which the dialogs are given the Office window as their owner. It keeps the owner it is given.
namespace System.Windows.Interop
{
    public sealed class WindowInteropHelper
    {
        public WindowInteropHelper(Window window)
        {
        }

        public IntPtr Owner { get; set; }
    }
}
