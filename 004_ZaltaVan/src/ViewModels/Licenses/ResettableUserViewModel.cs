/*
 * Row for one resettable user in a license list; the constructor sets the three strings and leaves
 * IsChecked at false.
 */
namespace ZaltaVan.ViewModels.Licenses
{
    public class ResettableUserViewModel
    {
        public string ComputerId { get; set; }

        public string UserName { get; set; }

        public string InstallationDate { get; set; }

        public bool IsChecked { get; set; }

        public ResettableUserViewModel(string computerId, string userName, string installationDate)
        {
            ComputerId = computerId;
            UserName = userName;
            InstallationDate = installationDate;
        }
    }
}
