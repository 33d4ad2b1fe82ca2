/*
 * Lists the two coloring modes: a single gradient color or value ranges.
 */
namespace ZalbeVik.Model.Maps
{
    public enum MapColoringType
    {
        Gradient, Ranges
    }
}
