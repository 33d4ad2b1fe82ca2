/*
 * Overlap results with explicit values; PartialOverlap is zero, hence the default.
 */
namespace ZaltaVan.Model.Enums
{
    public enum IntersectionState
    {
        TotalOverlap = 4,
        PartialOverlap = 0,
        NoOverlap = -4
    }
}
