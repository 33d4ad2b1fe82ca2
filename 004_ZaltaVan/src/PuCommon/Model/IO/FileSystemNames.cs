namespace PuCommon.Model.IO
{
    /// <summary>
    /// Names of the folders the add-ins keep inside a library folder.
    /// </summary>
    public static class FileSystemNames
    {
        /// <summary>The technical folder an older version kept a template's previews in.</summary>
        public const string Technical = "Technical";
    }
}
