using System;
using System.Collections.Generic;
using System.Drawing;
using ZaltaVan.Model.Notifications;
using ZaltaVan.Views;
using ZaltaVan.Views.Common;
using ZaltaVan.Views.Colors.ColorPalette;

namespace ZaltaVan.Model.Helpers
{
    public abstract class ColorHelper
    {
        #region Fields

        public const string NOTIFICATION_INFORMATION_HEXA = "#66CFF6";
        public const string NOTIFICATION_SUCCESS_HEXA = "#47CC65";
        public const string NOTIFICATION_WARNING_HEXA = "#F68B00";
        public const string NOTIFICATION_ERROR_HEXA = "#F60019";
        public const string BLACK_COLOR_HEXA = "#000000";
        public const string WHITE_COLOR_HEXA = "#FFFFFF";
        public const string ZALTAVAN_BLUE_HEXA = "#002060";
        public const string MAP_GRAY_HEXA = "#A9A9A9";
        private const double MAX_SUB_COLOR_FACTOR = .8;

        /// <summary>
        /// A new Color is parsed on each access.
        /// </summary>
        public static Color ZALTAVAN_BLUE => ColorTranslator.FromHtml(ZALTAVAN_BLUE_HEXA);
        /// <summary>
        /// The core's one gray, the one maps use.
        /// </summary>
        public static Color ZaltaVanGray => ColorTranslator.FromHtml(MAP_GRAY_HEXA);
        public Color BLACK_COLOR => ColorTranslator.FromHtml(BLACK_COLOR_HEXA);
        public Color WHITE_COLOR => ColorTranslator.FromHtml(WHITE_COLOR_HEXA);
        #endregion

        #region Properties

        public abstract PuColor CurrentColor { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns null when no color was chosen, and CurrentColor then stays unchanged. With
        /// updateCurrentColor false, the choice is returned without being stored.
        /// </summary>
        public PuColor GetCurrentColor(bool updateCurrentColor = true)
        {
            var dialog = new ColorPaletteView(Constants.Instance.Application.ServiceProvider.GetService<PuOfficeComWrapper.Office.IOfficeColorManager>(), PuOfficeComWrapper.Office.ColorBackgroundStyle.Unspecified);
            DialogHelper.Instance.ShowAsOfficeDialog(dialog);
            if(dialog.ChosenColor == null)
                return null;
            if(updateCurrentColor == false)
                return dialog.ChosenColor;
            CurrentColor = dialog.ChosenColor;
            return CurrentColor;
        }

        /// <summary>
        /// Writes the channels as B, G, R, so a color whose red and blue are swapped comes out as
        /// normal hex. R=0x11, G=0x22, B=0x33 gives "#332211".
        /// </summary>
        public string GetHexaFromInvertedColor(Color color)
        {
            return $"#{color.B:X2}{color.G:X2}{color.R:X2}";
        }

        /// <summary>
        /// Office's colour value, 0x00BBGGRR, as GetColor(r, g, b) gives it: "#112233" gives 0x332211.
        /// </summary>
        public static int GetColor(string hexa)
        {
            return ColorTranslator.ToOle(ColorTranslator.FromHtml(hexa));
        }

        /// <summary>
        /// Swaps red and blue; the resulting alpha is always 255.
        /// </summary>
        public static Color GetColor(int argb)
        {
            var color = Color.FromArgb(argb);
            return Color.FromArgb(color.B, color.G, color.R);
        }

        public static int GetColor(Color color)
        {
            return Color.FromArgb(color.B, color.G, color.R).ToArgb();
        }

        public static int GetColor(int r, int g, int b)
        {
            // ToOle packs the channels as 0x00BBGGRR: r=0x11, g=0x22, b=0x33 gives 0x332211.
            return ColorTranslator.ToOle(Color.FromArgb(r, g, b));
        }

        public static String GetHexadecimal(Color color)
        {
            // Plain R, G, B order, unlike GetHexaFromInvertedColor.
            return $"#{color.R:X2}{color.G:X2}{color.B:X2}";
        }

        public abstract List<PuColor> GetThemeColors();

        public static PuColor BlackColor => new PuColor(BLACK_COLOR_HEXA);
        public static PuColor WhiteColor => new PuColor(WHITE_COLOR_HEXA);

        /// <summary>
        /// The gray of map areas that hold no value (the Excel maps' default gray).
        /// </summary>
        public static PuColor RedColor => new PuColor("#FF0000");

        public static PuColor MapGrayColor => new PuColor(MAP_GRAY_HEXA);

        /// <summary>
        /// A positive factor lightens the colour towards white by that share (.8 is Office's
        /// "lighter 80%"); a negative one darkens it towards black (-.25 is "darker 25%").
        /// </summary>
        public static PuColor GetSubColor(PuColor color, float factor)
        {
            int Channel(byte c) => factor >= 0
                ? (int)Math.Round(c + (255 - c) * factor)
                : (int)Math.Round(c * (1 + factor));
            return PuColor.CreateFromRgb(Channel(color.Color.R), Channel(color.Color.G), Channel(color.Color.B));
        }

        /// <summary>
        /// The lightening factor of a value on the scale minValue..maxValue for GetSubColor: the
        /// maximum keeps the full colour (0), the minimum gets the lightest tint (MAX_SUB_COLOR_FACTOR).
        /// </summary>
        public static float GetCorrectionFactorForSubColor(double minValue, double maxValue, double value)
        {
            if (maxValue <= minValue)
                return 0F;
            var position = Math.Max(0, Math.Min(1, (maxValue - value) / (maxValue - minValue)));
            return (float)(position * MAX_SUB_COLOR_FACTOR);
        }

        #endregion
    
        /// <summary>
        /// Colour of the centre of the placeholder picture Office gives for an icon it lacks
        /// (chosen here: the value stands nowhere). A property, not a field: a static field of a WPF
        /// type keeps ColorHelper from loading where WPF is missing (Mono).
        /// </summary>
        public static System.Windows.Media.Color FallbackImageMsoColor => System.Windows.Media.Colors.Transparent;

        /// <summary>
        /// The colour of one pixel of a bitmap, read as 32-bit BGRA.
        /// </summary>
        public static System.Windows.Media.Color GetPixel(System.Windows.Media.Imaging.BitmapSource bitmap, int x, int y)
        {
            var pixel = new byte[4];
            new System.Windows.Media.Imaging.FormatConvertedBitmap(bitmap, System.Windows.Media.PixelFormats.Bgra32, null, 0)
                .CopyPixels(new System.Windows.Int32Rect(x, y, 1, 1), pixel, 4, 0);
            return System.Windows.Media.Color.FromArgb(pixel[3], pixel[2], pixel[1], pixel[0]);
        }
    }
}
