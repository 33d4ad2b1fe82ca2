/*
 * Two directions, top or left, for a delete operation.
 */
namespace ZalbeVik.Model.Enums
{
    internal enum DeleteDirection
    {
        Top,
        Left
    }
}
