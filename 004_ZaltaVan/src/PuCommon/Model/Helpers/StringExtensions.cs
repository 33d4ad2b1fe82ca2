namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Control ids are built from category and template names, which may hold spaces; an id may not.
    /// </summary>
    public static class StringExtensions
    {
        public static string ReplaceSpacesByHyphens(this string value)
        {
            return value.Replace(' ', '-');
        }
    }
}
