// Run-time stand-in of WPF (PresentationCore) for Mono: System.Windows.Media.Color, named in the signatures of
// the core's colour helper (its image fallback colour and pixel reader), which the late-bound colour calls on
// Word's chart shapes bind against. Nothing here uses a colour, so it holds none.
namespace System.Windows.Media
{
    public struct Color
    {
    }
}
