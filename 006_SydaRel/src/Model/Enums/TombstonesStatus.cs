/*
 * Result codes for reading tombstones from Excel; RetOk is 0, so an unset status reads as success.
 */
namespace SydaRel.Model.Enums
{
    internal enum TombstonesStatus
    {
        RetOk = 0,
        ErrorCannotOpenExcelFile = 1,
        ErrorTombstonesSheetNotFound = 2,
        ErrorTombstonesTableNotFound = 3,
    }
}
