namespace PuCommon.Model.IO
{
    /// <summary>
    /// The folders set in <see cref="ApplicationPaths"/>.
    /// </summary>
    public class PuApplicationPaths : IApplicationPaths
    {
        public string PersonalDocumentsFolderPath => ApplicationPaths.PersonalDocumentsFolderPath;
    }
}
