namespace ZalbeVik.Model.Actions
{
    /// <summary>
    /// The help page of an Excel action. No Excel action names a page of its own (as with Word's
    /// helper), so none is given.
    /// </summary>
    internal static class ExcelHelpLinksHelper
    {
        public static string GetHelpLink(string actionId)
        {
            return string.Empty;
        }
    }
}
