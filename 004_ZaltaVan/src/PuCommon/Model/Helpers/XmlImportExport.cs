namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// How lists are written into one settings value: the marker the user settings manager splits a
    /// stored list on (<c>GetStrToList</c>) and joins it with (<c>GetListToStr</c>).
    /// </summary>
    public static class XmlImportExport
    {
        public const string ListSeparator = "<<<NEW>>>";
    }
}
