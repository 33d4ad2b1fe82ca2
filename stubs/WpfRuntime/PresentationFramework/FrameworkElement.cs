// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.FrameworkElement, the base of
// Window, holding the members WPF declares on it and the code reads from windows (the compiled calls name
// this class): the data context, the loaded state, the size and the loaded and initialized events.
namespace System.Windows
{
    public class FrameworkElement : UIElement
    {
        public object DataContext { get; set; }

        public bool IsLoaded { get; private set; }

        public double Width { get; set; }

        public double Height { get; set; }

        public event RoutedEventHandler Loaded;

        public event EventHandler Initialized;
    }
}
