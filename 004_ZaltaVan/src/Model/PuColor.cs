using System;
using System.Drawing;
using ZaltaVan.Model.Helpers;

namespace ZaltaVan.Model
{
    public class PuColor
    {
        public PuColor(int rgb)
        {
            Color = ColorHelper.GetColor(rgb);
        }

        public PuColor(Color color)
        {
            Color = color;
        }

        /// <summary>
        /// Accepts the value with or without a leading '#'; "FF8800" becomes "#FF8800" before
        /// parsing.
        /// </summary>
        public PuColor(string hexaColor)
        {
            if (!hexaColor.StartsWith("#"))
            {
                hexaColor = "#" + hexaColor;
            }
            Color = System.Drawing.ColorTranslator.FromHtml(hexaColor);
        }

        public System.Drawing.Color Color { get; }

        public string HexaColor => ColorHelper.GetHexadecimal(Color);

        public int Rgb => ColorHelper.GetColor(Color);

        public static PuColor CreateFromHtmlColor(string hexaColor) => new PuColor(hexaColor);

        public static PuColor CreateFromGdi(Color color) => new PuColor(color);

        public static PuColor CreateFromRgb(int r, int g, int b) => new PuColor(Color.FromArgb(r, g, b));

        /// <summary>
        /// From Office's colour value, 0x00BBGGRR.
        /// </summary>
        public static PuColor CreateFromWin32(int win32Color) => new PuColor(ColorTranslator.FromWin32(win32Color));

        /// <summary>
        /// Office's colour value, 0x00BBGGRR.
        /// </summary>
        public int ToWin32Color() => ColorTranslator.ToWin32(Color);

        /// <summary>
        /// True when each of R, G and B differs by at most tolerance; alpha is ignored.
        /// </summary>
        public bool AlmostEquals(PuColor other, int tolerance)
        {
            return other != null
                   && Math.Abs(Color.R - other.Color.R) <= tolerance
                   && Math.Abs(Color.G - other.Color.G) <= tolerance
                   && Math.Abs(Color.B - other.Color.B) <= tolerance;
        }

        public override string ToString() => HexaColor;

        /// <summary>
        /// Colours count as similar when each of R, G and B differs by at most 15; alpha is
        /// ignored. For example, (100,100,100) and (115,90,100) are similar, but (116,100,100) is
        /// not.
        /// </summary>
        public static bool AreSimilarColors(PuColor color1, PuColor color2)
        {
            var media1 = new System.Windows.Media.Color { R = color1.Color.R, G = color1.Color.G, B = color1.Color.B };
            var media2 = new System.Windows.Media.Color { R = color2.Color.R, G = color2.Color.G, B = color2.Color.B };
            var differenceAcceptedR = Math.Abs(media1.R - media2.R) <= 15;
            var differenceAcceptedG = Math.Abs(media1.G - media2.G) <= 15;
            var differenceAcceptedB = Math.Abs(media1.B - media2.B) <= 15;
            return differenceAcceptedR && differenceAcceptedG && differenceAcceptedB;
        }

        /// <summary>
        /// From Office's colour value, keeping the brightness and tint/shade Office gives beside it.
        /// </summary>
        public static PuColor CreateFromWin32(int win32Color, float brightness, float tintAndShade) =>
            new PuColor(ColorTranslator.FromWin32(win32Color)) { Brightness = brightness, TintAndShade = tintAndShade };

        public float Brightness { get; private set; }

        public float TintAndShade { get; private set; }

        /// <summary>Colours are values: the same ARGB, brightness and tint are one colour (select same compares them in lists).</summary>
        public override bool Equals(object obj) => obj is PuColor other && other.Color.ToArgb() == Color.ToArgb() && other.Brightness == Brightness && other.TintAndShade == TintAndShade;

        public override int GetHashCode() => Color.ToArgb();

        /// <summary>
        /// From a hex colour, with the brightness and tint/shade Office gives beside a colour.
        /// </summary>
        public static PuColor CreateFromHtmlColor(string hexaColor, float brightness, float tintAndShade) =>
            new PuColor(hexaColor) { Brightness = brightness, TintAndShade = tintAndShade };

        /// <summary>The replace-colour tool's match: a tolerance of 1, as the palette's own lookups use (chosen here).</summary>
        public bool AlmostEquals(PuColor other) => AlmostEquals(other, 1);
    }
}
