/*
 * Kinds of Excel-to-PowerPoint link; numbering starts at 1, leaving zero unnamed.
 */
namespace ZaltaVan.Model.Enums
{
    public enum ExcelPptLinkType
    {
        Chart = 1,
        Range = 2,
        Text = 3
    }
}
