/*
 * Keeps only defined names that LinkExcelNameHelper maps to a link name, returning a new name with
 * that mapped value plus the original index and reference; any other name yields null and false.
 */
using ZaltaVan.Model.Excel;

namespace SydaRel.Model.Links.Cells
{
    internal class PowerUserLinkExcelNameFilter : IExcelNameFilter
    {
        public bool FilterName(ExcelName initialName, out ExcelName modifiedName)
        {
            string powerUserLinkName = LinkExcelNameHelper.GetPowerUserLinkName(initialName.Name);
                
            if (!string.IsNullOrEmpty(powerUserLinkName))
            {
                modifiedName = new ExcelName(powerUserLinkName, initialName.Index, initialName.RefersTo);
                return true;
            }

            modifiedName = null;
            return false;
        }
    }
}
