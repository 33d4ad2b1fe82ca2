/*
 * Builds the Excel-to-PowerPoint link models found in a presentation.
 */
using System.Collections.Generic;
using PuOfficeComWrapper.Ppt;

namespace SydaRel.Model.Links
{
    internal interface IExcelPptLinkerModelListBuilder
    {
        IEnumerable<ExcelPptLinkerModel> BuildList(IPptPresentation presentation);
    }
}
