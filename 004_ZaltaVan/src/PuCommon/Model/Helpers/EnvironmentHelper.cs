namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Line break used in the log texts.
    /// </summary>
    public static class EnvironmentHelper
    {
        public const string CRLF = "\r\n";
    }
}
