namespace PuOfficeComWrapper.Ppt
{
    /// <summary>
    /// Gives the wrapped PowerPoint application to the services that work on it.
    /// </summary>
    public interface IPptApplicationProvider
    {
        IPptApplication PptApplication { get; }
    }
}
