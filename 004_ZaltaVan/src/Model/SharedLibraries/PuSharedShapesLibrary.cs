/*
 * Declares a shapes variant of PuSharedLibrary. It adds no members of its own, and its constructor
 * forwards company, team, server path, name and modification date to the base class without
 * changing them.
 */
using ZaltaVan.Model.Helpers;
using ZaltaVan.Model.Serialization;
using PuCommon;
using PuCommon.Model;
using PuCommon.Model.Helpers;
using ZaltaVan.ViewModels.Common;
using System.Windows.Forms;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;

namespace ZaltaVan.Model.SharedLibraries
{
    public class PuSharedShapesLibrary : PuSharedLibrary
    {
        public PuSharedShapesLibrary(string company, string team, string serverPath, string name, string modificationDate) :
            base(company, team, serverPath, name, modificationDate)
        {
        }
    }
}
