namespace PuCommon.Model.IO
{
    /// <summary>
    /// The folders of the running add-in, for code that receives them rather than reading
    /// <see cref="ApplicationPaths"/>.
    /// </summary>
    public interface IApplicationPaths
    {
        string PersonalDocumentsFolderPath { get; }
    }
}
