using PuCommon.Model.Notifications;

namespace PuCommon.Model.Email
{
    /// <summary>
    /// E-mail checks and mails the user sends from the add-in.
    /// </summary>
    public interface IEmailService
    {
        bool IsValidEmail(string email);

        void SendEmail(string toAddress, string htmlBody, string subject, string copyAddress, INotificationManager notificationManager);

        /// <summary>A new mail with the file attached and nothing else filled in.</summary>
        void SendEmail(string attachmentPath, INotificationManager notificationManager);

        void SendEmail(System.Collections.Generic.List<string> toAddresses, System.Collections.Generic.List<string> copyAddresses, string body, string subject, System.Collections.Generic.List<string> attachments, string htmlBody, INotificationManager notificationManager);
    }
}
