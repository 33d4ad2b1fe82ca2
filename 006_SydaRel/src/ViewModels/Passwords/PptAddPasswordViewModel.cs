/*
 * Password dialog for PowerPoint that assigns the entered password to the active presentation's
 * Password property.
 */
using ZaltaVan.ViewModels.Passwords;
using SydaRel.Model.Helpers;
using PuCommon.Model.Notifications;

namespace SydaRel.ViewModels.Passwords
{
    internal class PptAddPasswordViewModel : PasswordViewModel
    {
        public PptAddPasswordViewModel(INotificationManager notificationManager) : base(notificationManager)
        {
        }

        protected override void DoAddPassword(string password)
        {
            ConstantsPpt.Instance.Application.ActivePresentation.Password = password;
        }
    }
}
