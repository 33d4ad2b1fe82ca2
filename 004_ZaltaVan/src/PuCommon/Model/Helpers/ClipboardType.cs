namespace PuCommon.Model.Helpers
{
    /// <summary>
    /// Kind of content ClipboardHelper stored or is asked to put back.
    /// </summary>
    public enum ClipboardType
    {
        NothingCopied,
        NoValidDataType,
        Clipboard,
        Image
    }
}
