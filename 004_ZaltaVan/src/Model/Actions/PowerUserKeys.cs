using ZaltaVan.Model.CommandCenter;

namespace ZaltaVan.Model.Actions
{
    /// <summary>
    /// Keystrokes, in SendKeys syntax, that reach the add-in's ribbon tab: Alt, the tab's key, Alt.
    /// </summary>
    public static class PowerUserKeys
    {
        public const string Alt = SendKeysHelper.ALT;
        public const string P = "P";
    }
}
