// Run-time stand-in of WPF (PresentationCore) for Mono: the routed-event and key-event handler types the
// windows' common base (BaseWindow) subscribes with when it is made, and the routed event's identity. No
// event is ever raised here.
namespace System.Windows
{
    public delegate void RoutedEventHandler(object sender, RoutedEventArgs e);

    public class RoutedEventArgs : EventArgs
    {
    }

    public sealed class RoutedEvent
    {
    }
}

namespace System.Windows.Input
{
    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public class KeyEventArgs : RoutedEventArgs
    {
        public Key Key { get; }
    }
}
