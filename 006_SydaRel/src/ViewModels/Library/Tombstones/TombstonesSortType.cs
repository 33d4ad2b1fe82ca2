/*
 * Sort direction, with descending as zero and ascending as one.
 */
namespace SydaRel.ViewModels.Library.Tombstones
{
    internal enum TombstonesSortType
    {
        Descending = 0,
        Ascending = 1
    }
}
