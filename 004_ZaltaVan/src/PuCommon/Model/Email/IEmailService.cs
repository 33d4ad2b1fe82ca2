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
    }
}
