/*
 * Declares a pictures variant of PuSharedLibrary whose constructor passes company, team, server
 * path, name and modification date unchanged to the base.
 */
using ZaltaVan.Model.Serialization;
using PuCommon;

namespace ZaltaVan.Model.SharedLibraries
{
    public class PuSharedPicturesLibrary : PuSharedLibrary
    {
        public PuSharedPicturesLibrary(string company, string team, string serverPath, string name, string modificationDate) :
            base(company, team, serverPath, name, modificationDate)
        {
        }
    }
}
