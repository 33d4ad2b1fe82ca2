using System.Collections.Generic;
using ZaltaVan.Model.Helpers;

namespace PuCommon.Model.Email
{
    /// <summary>
    /// Mails the user sends from the add-ins: they open in Outlook, filled in, for the user to
    /// send (OutlookHelper).
    /// </summary>
    public partial class EmailHelper
    {
        /// <summary>
        /// A new mail with the file attached and nothing else filled in.
        /// </summary>
        public void SendEmail(string attachmentPath)
        {
            SendEmail(new List<string>(), new List<string>(), null, null, new List<string> { attachmentPath });
        }

        public void SendEmail(List<string> toAddresses, List<string> copyAddresses, string body, string subject, List<string> attachments)
        {
            OutlookHelper.Instance.SendWithOutlook(toAddresses, copyAddresses, body, subject, attachments);
        }
    }
}
