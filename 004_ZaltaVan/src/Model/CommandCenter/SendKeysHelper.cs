/*
 * Sends key strings through SendKeys in argument order; ALT holds the SendKeys prefix for Alt.
 */
using System.Windows.Forms;

namespace ZaltaVan.Model.CommandCenter
{
    static class SendKeysHelper
    {
        public const string ALT = "%";

        public static void SendKeysSequence(params string[] keys)
        {
            foreach (string key in keys)
                SendKeys.Send(key);
        }
    }
}
