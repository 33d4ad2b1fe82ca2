/*
 * Internal manager contract over ExcelPptLinkerModel items. UpdateAll returns a list of results
 * and takes a CancellationToken, so a caller can stop a batch partway. UpdateOnce handles a single
 * model. GoToShape finds a shape by slide index and shape name.
 */
using ZaltaVan.Model.Links;
using System.Collections.Generic;
using System.Threading;

namespace SydaRel.Model.Links
{
    internal interface IExcelPptLinkManager
    {
        List<ExcelPptLinkResult> UpdateAll(IEnumerable<ExcelPptLinkerModel> excelPptLinkerVms, IExcelPptLinkerFilter linkerFilter, CancellationToken cancellationToken);
        ExcelPptLinkResult UpdateOnce(ExcelPptLinkerModel excelPptLinkerModel, IExcelPptLinkerFilter linkerFilter);
        void OpenSource(ExcelPptLinkerModel excelPptLinkerVm, IExcelPptLinkerFilter linkerFilter);
        void GoToShape(ExcelPptLinker excelPptLinker, int slideIndex, string shapeName);
        PuOfficeComWrapper.Ppt.PptShape GetShape(ExcelPptLinkerModel excelPptLinkerVm);
    }
}
