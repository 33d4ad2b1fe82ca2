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

        public void SendEmail(string attachmentPath, INotificationManager notificationManager)
        {
            EmailHelper.Instance.SendEmail(attachmentPath);
        }

        /// <summary>The mail's one body is the plain body, else the HTML body (as the form above sends its HTML body).</summary>
        public void SendEmail(List<string> toAddresses, List<string> copyAddresses, string body, string subject, List<string> attachments, string htmlBody, INotificationManager notificationManager)
        {
            EmailHelper.Instance.SendEmail(toAddresses, copyAddresses, body ?? htmlBody, subject, attachments);
        }
    }
}
