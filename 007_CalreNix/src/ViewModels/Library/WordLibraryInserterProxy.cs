using ZaltaVan.Model.Library;
using CalreNix.Model.Library;

namespace CalreNix.ViewModels.Library
{
    /// <summary>
    /// Wraps the Word inserter so that every template open goes through the IP check first, as the
    /// other add-ins' inserter proxies do.
    /// </summary>
    internal class WordLibraryInserterProxy : OfficeInserterProxy, IWordInserter
    {
        private readonly IWordInserter _wordInserter;
        private readonly LibraryInserterIpCheck _ipCheck;

        public WordLibraryInserterProxy(IWordInserter inserter, LibraryInserterIpCheck ipCheck) : base(inserter, ipCheck)
        {
            _wordInserter = inserter;
            _ipCheck = ipCheck;
        }

        void IWordInserter.OpenTemplate(string templateFilePath, bool isPowerUserExtension)
        {
            _ipCheck.CheckTemplates(isPowerUserExtension);
            _wordInserter.OpenTemplate(templateFilePath, isPowerUserExtension);
        }
    }
}
