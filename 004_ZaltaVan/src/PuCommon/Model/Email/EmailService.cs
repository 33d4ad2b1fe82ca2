using System.Collections.Generic;
using PuCommon.Model.Notifications;

namespace PuCommon.Model.Email
{
    /// <summary>
    /// The add-ins' e-mail service (registered for IEmailService): checks addresses and opens the mails
    /// the user sends, through EmailHelper.
    /// </summary>
    public class EmailService : IEmailService
    {
        public bool IsValidEmail(string email)
        {
            return EmailHelper.Instance.IsValidEmail(email, true);
        }

        public void SendEmail(string toAddress, string htmlBody, string subject, string copyAddress, INotificationManager notificationManager)
        {
            EmailHelper.Instance.SendEmail(new List<string> { toAddress }, copyAddress == null ? null : new List<string> { copyAddress }, htmlBody, subject, null);
        }
    }
}
