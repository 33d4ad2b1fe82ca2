/*
 * How a range threshold compares: strictly greater, or greater or equal.
 */
namespace ZalbeVik.Model.Maps
{
    public enum RangeOperatorType
    {
        StrictelySuperior, SuperiorOrEqual
    }
}
