/*
 * Plain data holder for a user's email address and three account flags.
 */
namespace ZaltaVan.Model.Server
{
    public class PuUser
    {
        public string Email { get; set; }

        public bool IsBeta { get; set; }

        public bool HasLicenseKey { get; set; }

        public bool AskForOfficeLicenses { get; set; }
    }
}
