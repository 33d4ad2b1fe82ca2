/*
 * Reports a control as a duplicate when the inherited common check matches or its Id is one of ten
 * fixed button ids, starting with btnFind. The ids are matched by exact, case-sensitive string
 * comparison.
 */
using System.Diagnostics.CodeAnalysis;
using ZaltaVan.ViewModels;
using ZaltaVan.Model.CustomUI;
using ZaltaVan.Model.CustomUI.Interfaces.Support;

namespace ZalbeVik.ViewModels
{
    internal class ExcelFindViewModel : FindViewModel
    {
        protected override bool IsADuplicate(ControlBase controlBase)
        {
            // The ISupportId cast runs only when the common check returns false, because ||
            // short-circuits.
            return base.IsCommonDuplicate(controlBase) ||
                   ((ISupportId) controlBase).Id == "btnFind" ||
                   ((ISupportId) controlBase).Id == "btnDefaultFormatCurrency" ||
                   ((ISupportId) controlBase).Id == "btnDefaultFormatDate" ||
                   ((ISupportId) controlBase).Id == "btnDefaultFormatNumbers" ||
                   ((ISupportId) controlBase).Id == "btnDefaultSelect" ||
                   ((ISupportId) controlBase).Id == "btnDefaultHelp" ||
                   ((ISupportId) controlBase).Id == "btnDefaultCharts" ||
                   ((ISupportId) controlBase).Id == "btnDefaultFlip" ||
                   ((ISupportId) controlBase).Id == "btnDefaultCharacters" ||
                   ((ISupportId) controlBase).Id == "btnDefaultCase";
        }
    }
}
