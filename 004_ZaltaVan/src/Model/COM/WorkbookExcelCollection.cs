using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// A snapshot of the workbook wrappers of one application; found by workbook name, as Excel's
    /// Workbooks[name] does (without regard to case).
    /// </summary>
    internal sealed class WorkbookExcelCollection : IWorkbookExcelCollection
    {
        private readonly List<ExcelWorkbookWrapper> _workbooks;

        public WorkbookExcelCollection(IEnumerable<ExcelWorkbookWrapper> workbooks)
        {
            _workbooks = workbooks.ToList();
        }

        public IWorkbookExcel this[string workbookName] =>
            _workbooks.FirstOrDefault(w => string.Equals(w.Name, workbookName, StringComparison.OrdinalIgnoreCase));

        public int Count => _workbooks.Count;

        public IEnumerator<IWorkbookExcel> GetEnumerator() => _workbooks.Cast<IWorkbookExcel>().GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
