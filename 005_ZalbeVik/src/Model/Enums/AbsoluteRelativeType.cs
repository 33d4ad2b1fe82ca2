/*
 * Four cell-reference modes: mixed either way, fully absolute, fully relative.
 */
namespace ZalbeVik.Model.Enums
{
    internal enum AbsoluteRelativeType
    {
        RelativeRowAbsoluteColumn,
        RelativeColumnAbsoluteRow,
        Absolute,
        Relative
    }
}
