/*
 * Holds a login and a SecureString password; Reset empties both, after which HasLogins is false
 * because the login is empty.
 */
using System.Security;

namespace ZaltaVan.Model
{
    public class PuCredentials
    {
        public string Login { get; set; }

        public SecureString SecurePassword { get; set; }

        public bool HasLogins => !string.IsNullOrWhiteSpace(Login) && SecurePassword.Length > 0;

        public void Reset()
        {
            Login = string.Empty;
            SecurePassword = new SecureString();
        }
    }
}
