namespace PuCommon.Model.Localization
{
    /// <summary>
    /// A text shown to the user, read in the current UI language or in the invariant (English) one.
    /// </summary>
    public interface ILocalizedString
    {
        string GetString();

        string GetStringInvariant();
    }
}
