// Run-time stand-in of WPF (PresentationCore) for Mono: System.Windows.UIElement, the base of every element
// (FrameworkElement, Window), with the members WPF declares on it that the code calls on windows (the
// compiled calls name this class): focus, which nothing takes here, the key-down event, the key-up event the
// password boxes are hooked to, the preview mouse-down routed event the task panes' hosts subscribe to (none
// is raised here), and the visibility property the templates panes bind.
namespace System.Windows
{
    public class UIElement
    {
        public bool Focus() => false;

        public event Input.KeyEventHandler KeyDown;

        public event Input.KeyEventHandler KeyUp;

        public static readonly RoutedEvent PreviewMouseDownEvent = new RoutedEvent();

        public static readonly DependencyProperty VisibilityProperty = DependencyProperty.Register("Visibility", typeof(Visibility), typeof(UIElement));

        public void AddHandler(RoutedEvent routedEvent, Delegate handler, bool handledEventsToo)
        {
        }
    }
}
