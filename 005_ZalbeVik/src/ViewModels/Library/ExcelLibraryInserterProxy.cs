/*
 * Wraps an Excel inserter so that opening a template first runs the library IP check for that
 * template kind and only then reaches the wrapped inserter. The same inserter and check object are
 * also handed to the base proxy.
 */
using ZaltaVan.Model.Library;
using ZaltaVan.ViewModels.Library;
using ZalbeVik.Model.Library;

namespace ZalbeVik.ViewModels.Library
{
    internal class ExcelLibraryInserterProxy : OfficeInserterProxy, IExcelInserter
    {
        private readonly PuExcelInserter _excelInserter;
        private readonly LibraryInserterIpCheck _ipCheck;

        public ExcelLibraryInserterProxy(PuExcelInserter inserter, LibraryInserterIpCheck ipCheck) : base(inserter, ipCheck)
        {
            _excelInserter = inserter;
            _ipCheck = ipCheck;
        }

        void IExcelInserter.OpenTemplate(string templateFilePath, bool isZaltaVanExtension)
        {
            _ipCheck.CheckTemplates(isZaltaVanExtension);
            _excelInserter.OpenTemplate(templateFilePath, isZaltaVanExtension);
        }
    }
}
