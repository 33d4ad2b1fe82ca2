namespace PuCommon
{
    /// <summary>
    /// Tag names the add-ins put on the shapes they create, so those shapes are found again.
    /// </summary>
    public static class PuKeys
    {
        /// <summary>
        /// The tag every sticky note carries (set with the same name as its value when the note is
        /// added to a slide).
        /// </summary>
        public const string CUSTOM_NODE_TAG = "POWER_USER_STICKY_NOTES";
    }
}
