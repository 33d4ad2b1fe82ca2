using ZaltaVan.Model.Interfaces;

namespace ZalbeVik.Model.Interfaces
{
    /// <summary>
    /// Gives the wrapped Excel application to the services, events and actions that act on it.
    /// </summary>
    internal interface IApplicationExcelProvider
    {
        IApplicationExcel Application_Excel { get; }
    }
}
