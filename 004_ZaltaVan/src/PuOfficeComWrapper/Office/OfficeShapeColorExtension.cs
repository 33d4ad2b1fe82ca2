using ZaltaVan.Model;

namespace PuOfficeComWrapper.Office
{
    /// <summary>
    /// The maps write a shape's colours through these: each sets the colour property of the same name.
    /// </summary>
    public static class OfficeShapeColorExtension
    {
        public static void SetFillForeColorRgb(this IOfficeShape officeShape, PuColor color) => officeShape.FillForeColor = color;

        public static void SetFontFillForeColorRgb(this IOfficeShape officeShape, PuColor color) => officeShape.FontFillForeColor = color;

        public static void SetLineForeColorRgb(this IOfficeShape officeShape, PuColor color) => officeShape.LineForeColor = color;

        public static void SetFillGradientStops1ColorRgb(this IOfficeShape officeShape, PuColor color) => officeShape.FillGradientStops1Color = color;

        public static void SetFillGradientStops2ColorRgb(this IOfficeShape officeShape, PuColor color) => officeShape.FillGradientStops2Color = color;
    }
}
