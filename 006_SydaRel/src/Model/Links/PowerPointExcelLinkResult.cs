/*
 * Lists outcomes of a PowerPoint-Excel link operation, and the values run from 0 to 3 in declared
 * order.
 */
namespace SydaRel.Model.Links
{
    #pragma warning disable 1591
    internal enum PowerPointExcelLinkResult
    {
        UpdateSuccess = 0,
        SelectSuccess,
        UpdateFailed,
        UpdateFailedDueToInvalidExcelData
    }
}
