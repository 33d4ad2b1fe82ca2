using SydaRel.Model.COM;
using SydaRel.Model.FileTemplates;

namespace SydaRel.Model.AddIn
{
    internal partial class PuPptAddIn
    {
        // Set in BeginInit; read by AddInStartup, Shutdown, GetPuOfficeApplication and AfterCustomUiLoaded.
        private ApplicationPpt _puPptApplication;

        private PptFileTemplatesManager _fileTemplatesManager;
    }
}
