using System.Text.RegularExpressions;

namespace PuCommon.Model.Helpers
{
    public static partial class Helper
    {
        private static readonly Regex LicenseKeyRegex = new Regex("^[0-9a-fA-F]{8}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{4}-[0-9a-fA-F]{12}$");

        /// <summary>
        /// A licence key is written as a GUID in its plain form: 32 hexadecimal digits in groups
        /// of 8-4-4-4-12, with no braces or spaces.
        /// </summary>
        public static bool IsLicenseKey(string licenseKey)
        {
            return !string.IsNullOrEmpty(licenseKey) && LicenseKeyRegex.IsMatch(licenseKey);
        }

        private static readonly Regex ActivationCodeRegex = new Regex("^[0-9]{6}$");

        /// <summary>
        /// The code the server mails to confirm an address: exactly 6 digits.
        /// </summary>
        public static bool IsActivationCode(this string activationCode)
        {
            return !string.IsNullOrEmpty(activationCode) && ActivationCodeRegex.IsMatch(activationCode);
        }
    }
}
