// Run-time stand-in of WPF (PresentationFramework) for Mono: System.Windows.MessageBox, the Show the
// HandyControl stand-in passes its message boxes to. Like the stand-in Window, the box never shows and no user
// answers it: it answers the default result its caller gives (None when none is given, as when a window is
// closed unanswered) and writes one line to the standard error naming its caption, its text and that answer.
namespace System.Windows
{
    public sealed class MessageBox
    {
        private MessageBox()
        {
        }

        public static MessageBoxResult Show(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage icon, MessageBoxResult defaultResult)
        {
            Console.Error.WriteLine($"[WPF stand-in] message box shown (no WPF here) - {caption}: {messageBoxText?.Replace(Environment.NewLine, " ")} -> {defaultResult}");
            return defaultResult;
        }
    }
}
