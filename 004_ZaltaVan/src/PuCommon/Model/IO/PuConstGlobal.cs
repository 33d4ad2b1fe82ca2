namespace PuCommon.Model.IO
{
    /// <summary>
    /// File extensions the core writes its own files with.
    /// </summary>
    public static class PuConstGlobal
    {
        public const string JSON_EXTENSION = ".json";
    }
}
