/*
 * Checks whether a text has the form of an e-mail address with one regular expression, through a
 * single lazily created instance.
 */
using System.Text.RegularExpressions;
using PuCommon.Model.Logging;

namespace PuCommon.Model.Email
{
    /// <summary>
    /// E-mail address checks.
    /// </summary>
    public partial class EmailHelper
    {
        private static readonly object Lock = new object();
        private static volatile EmailHelper _instance;

        protected EmailHelper() { }

        public static EmailHelper Instance
        {
            get
            {
                // Double-checked creation: the lock is taken only while no instance exists, and
                // volatile makes the finished instance visible to other threads.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new EmailHelper();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Same rule as OutlookHelper.IsValidEmail; with canLog an invalid address is also logged
        /// as a warning.
        /// </summary>
        public bool IsValidEmail(string email, bool canLog)
        {
            if (string.IsNullOrEmpty(email))
            {
                return false;
            }

            var res = Regex.IsMatch(email.ToLower(), @"^(?("")(""[^""]+?""@)|(([0-9a-z]((\.(?!\.))|[-!#\$%&'\*\+/=\?\^`\{\}\|~\w])*)(?<=[0-9a-z])@))(?(\[)(\[(\d{1,3}\.){3}\d{1,3}\])|(([0-9a-z][-\w]*[0-9a-z]*\.)+[a-z0-9]{2,17}))$",
                RegexOptions.IgnoreCase);

            if (!res && canLog)
            {
                LogHelper.Warning("This is not a valid email: '" + email + "'.");
            }

            return res;
        }
    }
}
