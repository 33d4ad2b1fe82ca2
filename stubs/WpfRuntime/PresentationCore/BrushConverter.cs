// Run-time stand-in of WPF (PresentationCore) for Mono: System.Windows.Media.BrushConverter, with which the
// contextual windows read their border brush from text, and the brushes it gives. It reads a colour written
// in hexadecimal, "#RRGGBB" or "#AARRGGBB", as a solid brush; any other text is no brush
// (a FormatException, as WPF's).
using System.ComponentModel;
using System.Globalization;

namespace System.Windows.Media
{
    public abstract class Brush
    {
    }

    public sealed class SolidColorBrush : Brush
    {
        public SolidColorBrush(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }

    public sealed class BrushConverter : TypeConverter
    {
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var text = (value as string ?? throw new NotSupportedException("A brush is read from text only.")).Trim();
            var digits = text.StartsWith("#") ? text.Substring(1) : "";
            if (!(digits.Length == 6 || digits.Length == 8) || !uint.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out var argb))
                throw new FormatException("Token is not valid: " + text);
            if (digits.Length == 6) argb |= 0xFF000000;
            return new SolidColorBrush(Color.FromArgb((byte)(argb >> 24), (byte)(argb >> 16), (byte)(argb >> 8), (byte)argb));
        }
    }
}
