namespace PuCommon.Model.Actions
{
    /// <summary>
    /// Settings of an application whose keyboard shortcuts are hooked.
    /// </summary>
    public interface IKeyboardHookingSettings
    {
    }
}
