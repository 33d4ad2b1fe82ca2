/*
 * Exposes the Excel application wrapper, the active worksheet and an Excel color helper through
 * one contract.
 */
using Microsoft.Office.Interop.Excel;
using ZalbeVik.Model.Helpers;
using PuCommon.Model;

namespace ZalbeVik.Model.Interfaces
{
    internal interface IConstantsExcel
    {
        ZaltaVan.Model.Interfaces.IApplicationExcel Application { get; }

        Worksheet ActiveSheet { get; }

        OfficeColorHelperExcel ColorHelper { get; }
    }
}
