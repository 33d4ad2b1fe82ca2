/*
 * Sends each key string to the active window in order through Windows Forms SendKeys, using ALT as
 * its Alt modifier code.
 */
using System.Windows.Forms;

namespace ZaltaVan.Model.Helpers
{
    internal static class SendKeysHelper
    {
        public const string ALT = "%";

        public static void SendKeysSequence(params string[] keys)
        {
            foreach (var key in keys)
            {
                SendKeys.Send(key);
            }
        }
    }
}
