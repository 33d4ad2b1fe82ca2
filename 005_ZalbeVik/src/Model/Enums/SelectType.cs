/*
 * Seven cell attributes: font styles, visibility, colors and merged cells.
 */
namespace ZalbeVik.Model.Enums
{
    internal enum SelectType
    {
        Bold,
        Italic,
        Underline,
        Visible,
        TextColor,
        FillColor,
        MergedCells
    }
}
