/*
 * Internal status enum. RetOk is zero, so an unset status equals RetOk.
 */
namespace SydaRel.Model.Library.Tombstones
{
    internal enum TombstonesStatus
    {
        RetOk,
        ErrorCannotOpenExcelFile,
        ErrorTombstonesSheetNotFound,
        ErrorTombstonesTableNotFound
    }
}
