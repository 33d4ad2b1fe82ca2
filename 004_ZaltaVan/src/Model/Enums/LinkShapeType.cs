/*
 * Kinds of linked shape; numbering starts at 1, so the default value 0 matches no member.
 */
namespace ZaltaVan.Model.Enums
{
    public enum LinkShapeType
    {
        Chart = 1,
        Range = 2,
        Text = 3
    }
}
