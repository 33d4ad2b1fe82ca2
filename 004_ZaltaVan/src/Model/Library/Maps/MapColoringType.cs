/*
 * Two coloring modes; Gradient is 0 and the default.
 */
namespace ZaltaVan.Model.Library.Maps
{
    public enum MapColoringType
    {
        Gradient,
        Ranges
    }
}
