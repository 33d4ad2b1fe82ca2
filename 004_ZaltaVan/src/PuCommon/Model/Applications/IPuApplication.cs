namespace PuCommon.Model.Applications
{
    /// <summary>
    /// The host application window the add-in runs in.
    /// </summary>
    public interface IPuApplication
    {
        double Width { get; }
    }
}
