using ZaltaVan.ViewModels.Passwords;
using ZalbeVik.Model.Helpers;
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Interfaces;

namespace ZalbeVik.ViewModels
{
    /// <summary>
    /// Sets the password on the active workbook as entered.
    /// </summary>
    internal class ExcelAddPasswordViewModel : PasswordViewModel
    {
        // Its callers build it without arguments: the notifications go through the application's
        // notification manager.
        public ExcelAddPasswordViewModel() : base(new PuNotificationManager())
        {
        }

        protected override void DoAddPassword(string password)
        {
            ConstantsExcel.Instance.Application.ActiveWorkbook.Password = password;
        }
    }
}
