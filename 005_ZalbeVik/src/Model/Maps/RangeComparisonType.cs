/*
 * Kind of value a range compares against; only numbers are defined.
 */
namespace ZalbeVik.Model.Maps
{
    public enum RangeComparisonType
    {
        Number
    }
}
