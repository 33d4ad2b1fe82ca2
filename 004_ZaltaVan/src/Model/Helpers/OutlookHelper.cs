/*
 * Singleton helper that builds an email in Outlook through COM and checks email addresses typed by
 * the user. The single-address overloads wrap their arguments into lists and forward to the list
 * overload. That overload creates the Outlook application, fills in recipients, body, subject and
 * attachments, and shows the draft for the user to send. Problems reach the user as
 * NotificationManager warnings rather than exceptions: a failed draft is logged and notified, and
 * an invalid or mismatching address shows a warning unless unit testing is on.
 */
using ZaltaVan.Model.Notifications;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using PuCommon.Model.Logging;
using Microsoft.Office.Interop.Outlook;
using ZaltaVan.Model.Enums;

namespace ZaltaVan.Model.Helpers
{
    public class OutlookHelper
    {
        #region Singleton
        private static readonly object Lock = new object();
        private static volatile OutlookHelper _instance;

        /// <summary>
        /// Protected rather than private, so subclasses can be built; Instance itself always
        /// creates an OutlookHelper.
        /// </summary>
        protected OutlookHelper() { }
        public static OutlookHelper Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new OutlookHelper();
                        }
                    }
                }

                return _instance;
            }
        }
        #endregion


        public void SendWithOutlook(string toAdress, string body, string subject)
        {
            SendWithOutlook(toAdress, body, subject, string.Empty);
        }


        /// <summary>
        /// An attachment path is kept only if the file exists, so the empty string from the
        /// three-argument overload adds nothing; no CC list is passed.
        /// </summary>
        public void SendWithOutlook(string toAdress, string body, string subject, string attachment)
        {
            List<string> toAdresses = new List<string>();
            List<string> attachments = new List<string>();
            toAdresses.Add(toAdress);

            if (File.Exists(attachment))
            {
                attachments.Add(attachment);
            }

            SendWithOutlook(toAdresses, null, body, subject, attachments);
        }

        public void SendWithOutlook(List<string> toAdresses, List<string> copyAdresses, string body, string subject, List<string> attachments)
        {
            try
            {
                // Creates the COM class registered under this class id and casts it to the Outlook
                // Application interface; if this fails, the exception lands in the catch below.
                Microsoft.Office.Interop.Outlook.Application outlook =
              (Microsoft.Office.Interop.Outlook.Application)Activator.CreateInstance(
              Type.GetTypeFromCLSID(new Guid("0006F03A-0000-0000-C000-000000000046")));

                MailItem mailItem = outlook.CreateItem(OlItemType.olMailItem);
                if (toAdresses != null)
                    foreach (string adress in toAdresses)
                    {
                        // Each address is appended to the existing To text as given.
                        mailItem.To += adress;
                    }

                if (copyAdresses != null)
                    foreach (string adress in copyAdresses)
                    {
                        mailItem.CC += adress;
                    }

                mailItem.Body = body;
                mailItem.Subject = subject;
                if (attachments != null)
                    foreach (string attachement in attachments)
                    {
                        mailItem.Attachments.Add(attachement, Type.Missing, Type.Missing, Type.Missing);
                    }

                // Shows the draft non-modally; nothing is sent here, the user sends it.
                mailItem.Display(false);
            }
            catch (System.Exception ex)
            {
                NotificationManager.AddNotification(new Notification("Error, couldn't create an Outlook email.", "Couldn't create an Outlook email", NotificationType.Warning));
                LogHelper.Error(ex);
            }
        }



        public bool IsValidEmail(string email)
        {
            // email must not be null, since it is lowercased before matching.
            email = email.ToLower();
            // Accepts a quoted or dot-separated local part with no two dots in a row, ending in a
            // letter or digit. The domain must be either a bracketed IPv4 address or labels ending
            // in a top-level part of 2 to 17 characters.
            var res = Regex.IsMatch(email, @"^(?(\"")(\""[^\""]+?\""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9]{2,17}))$",
                RegexOptions.IgnoreCase);

            // Unit tests suppress the warning but still get the result.
            if (!res && !ConstantsUnitTests.UNIT_TESTING)
            {
                NotificationManager.AddNotification(new Notification("This is not a valid email", "Email validation", NotificationType.Warning));
            }

            return res;
        }

        internal bool AreSameEmails(string email, string emailConfirm)
        {
            if (email.ToLower() == emailConfirm.ToLower())
            {
                if (IsValidEmail(email) && IsValidEmail(emailConfirm))
                {
                    return true;
                }
            }
            else
            {
                NotificationManager.AddNotification(new Notification("Email and confirmation are not the same", "Email validation", NotificationType.Warning));
            }

            return false;
        }
    }
}
