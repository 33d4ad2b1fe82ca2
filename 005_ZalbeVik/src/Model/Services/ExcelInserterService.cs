/*
 * Provides the Excel inserter service. The inserter is built once by the factory, given to the
 * base class as its office inserter, and used directly to open templates.
 */
using ZaltaVan.Model.Services;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.Model.Interfaces.Services;
using ZalbeVik.Model.Library;

namespace ZalbeVik.Model.Services
{
    using ZaltaVan.Model.Interfaces.Services;
    using ZaltaVan.ViewModels.Library;

    internal class ExcelInserterService : OfficeInserterService, IExcelInserterService
    {
        private readonly IExcelInserter _excelInserter;

        public ExcelInserterService(IPuServiceProvider serviceProvider, IExcelInserterFactory inserterFactory)
        {
            // The service provider is only handed to the factory; this class does not keep it.
            _excelInserter = inserterFactory.Create(serviceProvider);
        }

        public override IOfficeInserter OfficeInserter => _excelInserter;

        public void OpenTemplate(string templateFilePath, bool isPowerUserExtension)
        {
            _excelInserter.OpenTemplate(templateFilePath, isPowerUserExtension);
        }
    }
}
