// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.MessageBox, a message box that
// never shows (HandyControl's, which the add-ins' dialog service and file helpers show, is this one): it
// writes a line to the standard error with its caption and text, as the window stand-in does, and answers
// None, no button pressed, as a window shown as a dialog here answers no result.
namespace System.Windows
{
    public sealed class MessageBox
    {
        private MessageBox()
        {
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            Console.Error.WriteLine($"[WPF stand-in] message box {button} shown (no WPF here) - {caption}: {messageBoxText}");
            return MessageBoxResult.None;
        }
    }
}
