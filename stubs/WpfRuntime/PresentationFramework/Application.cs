// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.Application, only what the
// add-ins' start path reaches: the current application, its dispatcher (from WindowsBase's
// DispatcherObject), the shutdown mode, and LoadComponent, which the views' generated halves call (no XAML
// is read here: a view's named elements stay unset and no window ever shows).
using System.Windows.Threading;

namespace System.Windows
{
    public enum ShutdownMode
    {
        OnLastWindowClose = 0,
        OnMainWindowClose = 1,
        OnExplicitShutdown = 2
    }

    public class Application : DispatcherObject
    {
        public Application()
        {
            if (Current != null) throw new InvalidOperationException("Cannot create more than one System.Windows.Application instance in the same AppDomain.");
            Current = this;
        }

        public static Application Current { get; private set; }

        public ShutdownMode ShutdownMode { get; set; }

        public static void LoadComponent(object component, Uri resourceLocator)
        {
        }
    }
}
