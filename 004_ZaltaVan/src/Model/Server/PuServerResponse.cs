/*
 * Holds the license reply from the server: management and trial flags, an optional company-domain
 * answer, whether a reset is allowed, the users who can be reset along with the reset key, and an
 * optional notification.
 */
using System.Collections.Generic;
using ZaltaVan.Model.Serialization;
using PuCommon.Model.Notifications;
using ZaltaVan.Model.Notifications;

namespace ZaltaVan.Model.Server
{
    public class PuServerResponse
    {

        public bool IsManaged { get; set; }

        public bool IsFirstTrial { get; set; }

        public bool? IsCompanyDomainKnown { get; set; }

        public bool CanResetLicense { get; set; }

        public List<SerializedResettableUser> ResettableUsers { get; set; }

        public string ResetLicenseKey { get; set; }

        public Notification Notification { get; set; }
    }
}
