namespace ZaltaVan.Model.Helpers
{
    /// <summary>
    /// Case changes of texts that Office's own functions (Excel's UPPER, LOWER, PROPER) do not offer.
    /// </summary>
    public static class ChangeCaseHelper
    {
        /// <summary>
        /// Swaps the case of every letter ("Hello World" gives "hELLO wORLD"); other characters
        /// stay as they are, and null stays null.
        /// </summary>
        public static string GetToggledStr(string str)
        {
            if (str == null)
            {
                return null;
            }

            var chars = str.ToCharArray();
            for (var i = 0; i < chars.Length; i++)
            {
                chars[i] = char.IsUpper(chars[i]) ? char.ToLower(chars[i]) : char.ToUpper(chars[i]);
            }

            return new string(chars);
        }
    }
}
