/*
 * Models a shared pictures folder library: the base fields plus a ShowDescription flag, with no
 * local paths or file checks.
 */
namespace ZaltaVan.Model.SharedLibraries
{
    public class PuSharedPicturesFolderLibrary : PuSharedLibrary
    {
        public PuSharedPicturesFolderLibrary(string company, string team, string serverPath, string name,
            string modificationDate, bool showDescription)
            : base(company, team, serverPath, name, modificationDate)
        {
            ShowDescription = showDescription;
        }

        public bool ShowDescription { get; set; }
    }
}
