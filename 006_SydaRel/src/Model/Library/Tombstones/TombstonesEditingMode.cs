/*
 * Internal enum with three editing modes. InsertTombstone is zero, so it is the default.
 */
namespace SydaRel.Model.Library.Tombstones
{
    internal enum TombstonesEditingMode
    {
        InsertTombstone,
        UpdateLayoutPreview,
        UpdateTombstonePreview
    }
}
