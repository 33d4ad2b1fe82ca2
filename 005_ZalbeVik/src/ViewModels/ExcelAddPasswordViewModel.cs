using ZaltaVan.ViewModels;
using ZalbeVik.Model.Helpers;
using ZaltaVan.Model.Interfaces;

namespace ZalbeVik.ViewModels
{
    /// <summary>
    /// Sets the password on the active workbook as entered.
    /// </summary>
    internal class ExcelAddPasswordViewModel : PasswordViewModel
    {        
        protected override void DoAddPassword(string password)
        {
            ConstantsExcel.Instance.Application.ActiveWorkbook.Password = password;
        }
    }
}
