using System;
using System.Security.Cryptography;
using System.Text;
using ZaltaVan.Model.Enums;
using ZaltaVan.Model.Server;

namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// Holds the user's licence state. A licence counts only once the licence server has
    /// confirmed it in this run (see ManageUserLicense); the licence kept in the registry
    /// (RegistryManager, HKCU Software\Zaltavan\UserLicense) is a record of the last answer and
    /// grants nothing by itself.
    /// </summary>
    public partial class LicenseManager
    {
        private static readonly object Lock = new object();
        private static volatile LicenseManager _instance;

        private LicenseType _licenseType = LicenseType.FreeVersion;

        private LicenseManager() { }

        /// <summary>
        /// True in a debug build only; it grants no licence.
        /// </summary>
        public bool IsInDebug()
        {
#if DEBUG
            return true;
#else
            return false;
#endif
        }

        public static LicenseManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new LicenseManager();
                        }
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// A licence key must read as a GUID (any of the forms Guid.TryParse takes); its exact
        /// written form is checked by Helper.IsLicenseKey.
        /// </summary>
        public static bool IsAGuidLicense(string licenseKey)
        {
            return Guid.TryParse(licenseKey, out _);
        }

        public PuUser User { get; private set; }

        /// <summary>
        /// Null until a server reply has been handled; then whether the server answered.
        /// </summary>
        public bool? HasServerResponse { get; private set; }

        /// <summary>
        /// True once the server has sent the user's licence in this run.
        /// </summary>
        public bool HasWebValidity { get; private set; }

        /// <summary>
        /// Whether the registry holds a trial or full licence of this machine.
        /// </summary>
        public bool HasLocalValidity
        {
            get
            {
                var type = GetLicenseType(RegistryManager.Instance.LicenseEncrypted);
                return type == LicenseType.Trial || type == LicenseType.Full;
            }
        }

        public bool IsValidLicense => HasWebValidity && (_licenseType == LicenseType.Trial || _licenseType == LicenseType.Full);

        public bool IsPremiumLicense => IsValidLicense && _licenseType == LicenseType.Full;

        public bool IsTrialLicense => IsValidLicense && _licenseType == LicenseType.Trial;

        public bool IsFreeVersionLicense => !IsValidLicense;

        public bool CanDisplayLibraryProviders => IsValidLicense;

        /// <summary>
        /// The add-ins' limited mode is the free version: no valid licence.
        /// </summary>
        public bool IsLimitedLicense => IsFreeVersionLicense;

        /// <summary>
        /// Whether the user may still start a first trial, as the last server answer said; null
        /// before any answer.
        /// </summary>
        public bool? IsFirstTrial { get; private set; }

        public bool PreFillEmail { get; private set; }

        public bool IsCompanyDomainKnown { get; private set; }

        public void InitializeUserIfNeeded()
        {
            if (User == null)
            {
                User = new PuUser();
            }
        }

        /// <summary>
        /// Takes the licence the server sent for the user: it sets the licence type and is kept
        /// in the registry. A licence that is not one of this machine's counts as the free
        /// version.
        /// </summary>
        public void ManageUserLicense(string userLicense)
        {
            HasWebValidity = true;
            _licenseType = GetLicenseType(userLicense);
            RegistryManager.Instance.ChangeRegistryKey(userLicense ?? string.Empty);
        }

        /// <summary>
        /// The machine's id as the licence requests send it.
        /// </summary>
        public static string ComputerId => Environment.MachineName;

        /// <summary>
        /// The licence of the given type for this machine, as the server sends it and the
        /// registry keeps it.
        /// </summary>
        public string GenerateLicense(LicenseType licenseType)
        {
            using (var sha = SHA256.Create())
            {
                var text = licenseType + "|" + ComputerId;
                return Convert.ToBase64String(sha.ComputeHash(Encoding.UTF8.GetBytes(text)));
            }
        }

        /// <summary>
        /// Drops back to the free version, here and in the registry.
        /// </summary>
        public bool InvalidateLicense()
        {
            _licenseType = LicenseType.FreeVersion;
            return RegistryManager.Instance.ChangeRegistryKey(LicenseType.FreeVersion);
        }

        private LicenseType GetLicenseType(string license)
        {
            if (string.IsNullOrEmpty(license))
            {
                return LicenseType.FreeVersion;
            }
            if (license == GenerateLicense(LicenseType.Full))
            {
                return LicenseType.Full;
            }
            if (license == GenerateLicense(LicenseType.Trial))
            {
                return LicenseType.Trial;
            }
            return LicenseType.FreeVersion;
        }
    }
}
