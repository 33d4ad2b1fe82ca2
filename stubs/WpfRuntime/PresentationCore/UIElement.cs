// Run-time stand-in of WPF (PresentationCore) for Mono: System.Windows.UIElement, the base of every element
// (FrameworkElement, Window), with the members WPF declares on it that the code calls on windows (the
// compiled calls name this class): focus, which nothing takes here, and the key-down event.
namespace System.Windows
{
    public class UIElement
    {
        public bool Focus() => false;

        public event Input.KeyEventHandler KeyDown;
    }
}
