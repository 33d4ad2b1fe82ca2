/*
 * Read-only pair: a link result status and a string link id.
 */
namespace SydaRel.Model.Links
{
    internal interface IExcelPptLinkStatus
    {
        ExcelPptLinkResultType Status { get; }
        string LinkId { get; }
        

    }
}
