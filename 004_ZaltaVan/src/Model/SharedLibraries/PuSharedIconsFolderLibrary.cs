/*
 * Shared icon library kept as a plain folder; it passes its identity to the base in parameter
 * order and adds a settable ShowDescription flag.
 */
namespace ZaltaVan.Model.SharedLibraries
{
    public class PuSharedIconsFolderLibrary : PuSharedLibrary
    {
        public PuSharedIconsFolderLibrary(
            string company,
            string team,
            string serverPath,
            string name,
            string modificationDate,
            bool showDescription)
            : base(company, team, serverPath, name, modificationDate)
        {
            ShowDescription = showDescription;
        }

        public bool ShowDescription { get; set; }
    }
}
