/*
 * Declares a factory that builds an IExcelInserter from the given service provider, so callers
 * never name the concrete inserter type.
 */
using System.Runtime.Versioning;
using ZaltaVan.Model.Interfaces.Services;
using ZalbeVik.Model.CustomUI.Ribbon;
using ZalbeVik.Model.Interfaces.Services;
using ZalbeVik.Model.Library;
using ZalbeVik.Model.Services;
using ZalbeVik.ViewModels.Library;
using PuCommon;

namespace ZalbeVik.Model.Interfaces
{
    public interface IExcelInserterFactory
    {
        IExcelInserter Create(IPuServiceProvider serviceProvider);
    }
}
