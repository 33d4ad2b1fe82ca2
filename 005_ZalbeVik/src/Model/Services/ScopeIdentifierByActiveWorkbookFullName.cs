/*
 * Uses the active workbook's full name as the key of the current document scope, and asks for a
 * scope on every lookup.
 */
using System.Runtime.InteropServices;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model.Helpers;

namespace ZalbeVik.Model.Services
{
    internal class ScopeIdentifierByActiveWorkbookFullName : IServiceProviderScopeIdentifier
    {
        public string GetCurrentScopeIdentifier()
        {
            string workbookFullName = null;
            // A COM error while the workbook is read is swallowed. Like a missing application or
            // workbook, it leads to the fixed fallback key that all such calls share.
            try
            {
                workbookFullName = ConstantsExcel.Instance.Application?.ActiveWorkbook?.FullName;
            }
            catch (COMException)
            {
            }

            return workbookFullName ?? "EXCEL_ADD_IN_SCOPE";
        }

        public bool MustCreateNewScope(string scopeIdentifier)
        {
            return true;
        }
    }
}
