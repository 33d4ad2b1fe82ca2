using ZaltaVan.Model.FileTemplates;

namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Builds the shortcut of a built-in command from the text Office gives for it ("Ctrl+B").
    /// </summary>
    public static class PuKeysFactory
    {
        /// <summary>
        /// The text is read the same whatever the user's locale: one KeyString parses keeps its
        /// keys; any other text (an empty one included) stays as given.
        /// </summary>
        public static PuKeys CreateFromStringInvariant(string text)
        {
            return KeyString.TryParse(text ?? string.Empty, out var keyString)
                ? new PuKeys(keyString)
                : new PuKeys(new NotLocalizedString(text));
        }
    }
}
