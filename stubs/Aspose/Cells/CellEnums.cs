// Stand-in for Aspose.Cells (Aspose.Cells library): the enums the suite converts to Excel's
// (FontUnderlineType, CellBorderType, TextAlignmentType), with the members its converters name.
namespace Aspose.Cells
{
    public enum FontUnderlineType
    {
        None,
        Single,
        Double,
        SingleAccounting,
        DoubleAccounting,
    }

    public enum CellBorderType
    {
        None,
        Thin,
        Medium,
        Dashed,
        Dotted,
        Thick,
        Double,
        Hair,
        MediumDashed,
        DashDot,
        MediumDashDot,
        DashDotDot,
        MediumDashDotDot,
        SlantedDashDot,
    }

    public enum TextAlignmentType
    {
        General,
        Bottom,
        Center,
        CenterAcross,
        Distributed,
        Fill,
        Justify,
        Left,
        Right,
        Top,
    }
}
