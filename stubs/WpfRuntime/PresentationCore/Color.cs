// Run-time stand-in of WPF (PresentationCore) for Mono: System.Windows.Media.Color, named in the signatures of
// the core's colour helper (its image fallback colour and pixel reader), which the late-bound colour calls on
// Word's chart shapes bind against, and the colour a brush read from text (BrushConverter) holds: its four
// channels.
namespace System.Windows.Media
{
    public struct Color
    {
        public byte A { get; set; }

        public byte R { get; set; }

        public byte G { get; set; }

        public byte B { get; set; }

        public static Color FromArgb(byte a, byte r, byte g, byte b) => new Color { A = a, R = r, G = g, B = b };
    }
}
