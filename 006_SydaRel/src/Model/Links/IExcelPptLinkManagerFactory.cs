/*
 * Factory contract that builds an IExcelPptLinkManager from a sequence of linker models.
 */
using System.Collections.Generic;

namespace SydaRel.Model.Links
{
    internal interface IExcelPptLinkManagerFactory
    {
        IExcelPptLinkManager Create(IEnumerable<ExcelPptLinkerModel> excelPptLinkerViewModels);
    }
}
