namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Separators used to build and read back the names of shared library files
    /// ("Name yyyy-MM-dd HH-mm-ss.ext").
    /// </summary>
    public static class StringHelper
    {
        public const string InvariantStringSeparatorSpace = " ";

        /// <summary>
        /// Appended to a file name to find it with any extension.
        /// </summary>
        public const string WildcardSeparator = ".*";

        /// <summary>
        /// Put back between date and time of a date read from a file name, so the library turns it
        /// into the same date string (its constructor reads 'T' as that space).
        /// </summary>
        public const string InvariantStringSeparatorMinus2Dots = "T";
    }
}
