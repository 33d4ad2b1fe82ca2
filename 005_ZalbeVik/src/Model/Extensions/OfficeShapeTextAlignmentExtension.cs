using PuOfficeComWrapper.Office;
using ZaltaVan.Model.Office;

namespace ZalbeVik.Model.Extensions
{
    /// <summary>
    /// The text alignment setters the chart managers call on a sheet's shapes: they stand on
    /// ExcelShape, the wrapper of a sheet's shapes.
    /// </summary>
    internal static class OfficeShapeTextAlignmentExtension
    {
        public static void SetHorizontalAlignment(this IOfficeShape shape, HorizontalAlignment alignment) => ((ExcelShape)shape).SetHorizontalAlignment(alignment);

        public static void SetVerticalAlignment(this IOfficeShape shape, VerticalAlignment alignment) => ((ExcelShape)shape).SetVerticalAlignment(alignment);

        public static void SetVerticalOverflow(this IOfficeShape shape, VerticalOverflow overflow) => ((ExcelShape)shape).SetVerticalOverflow(overflow);
    }
}
