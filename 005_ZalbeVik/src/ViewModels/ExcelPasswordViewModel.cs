/*
 * Sets the given password on the active workbook of the application held by ConstantsExcel.
 */
using ZalbeVik.Model.Helpers;
using ZaltaVan.ViewModels;

namespace ZalbeVik.ViewModels
{
    class ExcelPasswordViewModel : PasswordViewModel
    {
        protected override void DoSetPassword(string password)
        {
            ConstantsExcel.Instance.Application.ActiveWorkbook.Password = password;
        }
    }
}
