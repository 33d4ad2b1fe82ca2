// Run-time stand-in of WPF (PresentationCore) for Mono: System.Windows.Visibility, the type of the
// notification view model's fields, which the error notification builds when a start step fails.
namespace System.Windows
{
    public enum Visibility : byte
    {
        Visible = 0,
        Hidden = 1,
        Collapsed = 2
    }
}
