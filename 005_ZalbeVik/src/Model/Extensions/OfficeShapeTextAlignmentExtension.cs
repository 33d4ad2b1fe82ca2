using PuOfficeComWrapper.Office;
using ZaltaVan.Model;
using ZaltaVan.Model.Office;

namespace ZalbeVik.Model.Extensions
{
    /// <summary>
    /// The text alignment setters the chart managers call on a sheet's shapes: they stand on
    /// OfficeShape, the class every Excel shape wrapper (ExcelShape) derives from.
    /// </summary>
    internal static class OfficeShapeTextAlignmentExtension
    {
        public static void SetHorizontalAlignment(this IOfficeShape shape, HorizontalAlignment alignment) => ((OfficeShape)shape).SetHorizontalAlignment(alignment);

        public static void SetVerticalAlignment(this IOfficeShape shape, VerticalAlignment alignment) => ((OfficeShape)shape).SetVerticalAlignment(alignment);

        public static void SetVerticalOverflow(this IOfficeShape shape, VerticalOverflow overflow) => ((OfficeShape)shape).SetVerticalOverflow(overflow);
    }
}
