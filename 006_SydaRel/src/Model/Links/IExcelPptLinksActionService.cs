/*
 * Internal contract that acts on IExcelPptLinkerAction items. It offers a cancellable UpdateAll
 * that returns results, a getter for a per-action manager, and a single-range update that returns
 * nothing.
 */
using ZaltaVan.Model.Links;
using System.Collections.Generic;
using System.Threading;

namespace SydaRel.Model.Links
{
    internal interface IExcelPptLinksActionService
    {
        List<ExcelPptLinkResult> UpdateAll(List<IExcelPptLinkerAction> excelPptLinkerActions, IExcelPptLinkerFilter linkerFilter, CancellationToken cancellationToken);
        ExcelPptLinksActionManager GetActionManager(IExcelPptLinkerAction excelPptLinkerAction, IExcelPptLinkerFilter linkerFilter);
        void UpdateSinglePptLinkRange(IExcelPptLinkerAction excelPptLinkerAction, IExcelPptLinkerFilter linkerFilter);
    }
}
