namespace PuCommon.Model.Enums
{
    /// <summary>
    /// Whether a position counts from 0 or from 1 (Office collections and sheet columns count from 1).
    /// </summary>
    public enum BaseIndex
    {
        ZeroBased = 0,
        OneBased = 1
    }
}
