using System;
using System.Collections.Generic;
using System.IO;
using Moq;
using PuCommon.Model.IO;
using OfficeStandIn.Excel;
using ZalbeVik.Model;
using ZaltaVan.Model.AddIn;
using ZaltaVan.Model.CustomUI.Interfaces;
using ZaltaVan.Model.Interfaces.Services;
using ZaltaVan.Model.Office;
using ZaltaVan.Model.Versions.Office;
using XL = Microsoft.Office.Interop.Excel;

namespace ZalbeVik.Tests
{
    /// <summary>
    /// Excel as the add-in sees it once started: the in-memory Excel, wrapped as 004 wraps Excel, held by
    /// the add-in's application object, which is where the managers read it (ConstantsExcel).
    /// </summary>
    internal sealed class ExcelSession
    {
        /// <summary>The folders the add-in's start sets (the feature usage counts are kept in the session folder).</summary>
        static ExcelSession()
        {
            var folder = Path.Combine(Path.GetTempPath(), "ZalbeVik.Tests");
            ApplicationPaths.Initialize(folder, folder, Path.Combine(folder, "Log_Excel.txt"), Path.Combine(folder, "Log_Excel_previous_session.txt"));
        }

        public ExcelSession()
        {
            Sheet = Excel.WorkbookList.AddWorkbook("Book1.xlsx").SheetList.AddSheet("Data");
            Services[typeof(IOfficeVersionManager)] = OfficeVersionManager.Instance;
            OfficeGlobals.Instance.PuOfficeApplication = new ApplicationExcel(Services,
                OfficeApplicationHandlerFactory.CreateApplicationExcel(Excel), Mock.Of<ICustomUiUpdater>(), Mock.Of<IOfficeSynchronization>());
        }

        public ExcelApplication Excel { get; } = new ExcelApplication();

        /// <summary>The add-in's services the test gives, by type.</summary>
        public ServiceMap Services { get; } = new ServiceMap();

        public WorksheetObject Sheet { get; }

        public RangeObject this[string address] => Sheet.GetRange(address, null);

        public void Select(string address) => this[address].Select();

        public object Value(string address) => ((XL.Range)this[address]).Value2;

        public string Formula(string address) => ((XL.Range)this[address]).Formula;
    }

    internal sealed class ServiceMap : Dictionary<Type, object>, IPuServiceProvider
    {
        public T GetService<T>() where T : class => TryGetValue(typeof(T), out var service) ? (T)service : null;

        public T GetService<T>(string scopeIdentifier) where T : class => GetService<T>();
    }
}
