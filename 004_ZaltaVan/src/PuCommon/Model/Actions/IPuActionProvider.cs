namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Gives the registered actions by id.
    /// </summary>
    public interface IPuActionProvider
    {
        IPuAction GetAction(string id);

        bool IsRegistered(string id);
    }
}
