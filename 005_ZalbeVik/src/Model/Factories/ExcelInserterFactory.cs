/*
 * Builds the inserter handed out for Excel: a PuExcelInserter wired with a chart inserter built
 * from the Excel application provider, plus a LibraryInserterIpCheck on the Office application,
 * both wrapped in an ExcelLibraryInserterProxy, so callers receive the proxy rather than the
 * inserter itself, with new objects on every call.
 */
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Library;
using ZalbeVik.Model.Charts;
using ZalbeVik.Model.Interfaces;
using ZalbeVik.Model.Library;
using ZalbeVik.ViewModels.Library;

namespace ZalbeVik.Model.Factories
{
    class ExcelInserterFactory : IExcelInserterFactory
    {
        #region IExcelInserterFactory Members

        public IExcelInserter Create(IPuServiceProvider serviceProviderExcel)
        {
            PuExcelInserter excelInserter = new PuExcelInserter(serviceProviderExcel,
                new OpenedWorkbookUsingAsposeChartInserter(serviceProviderExcel.GetService<IApplicationExcelProvider>()));
            LibraryInserterIpCheck libraryInserterIpCheck = new LibraryInserterIpCheck(serviceProviderExcel.GetService<ZaltaVan.Model.Interfaces.IPuOfficeApplication>(), 50, 150, 15, 15);

            ExcelLibraryInserterProxy proxy = new ExcelLibraryInserterProxy(excelInserter, libraryInserterIpCheck);

            return proxy;
        }

        #endregion
    }
}
