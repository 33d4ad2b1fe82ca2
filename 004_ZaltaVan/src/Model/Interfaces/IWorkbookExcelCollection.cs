/*
 * Enumerates open workbooks, with lookup by workbook name and a count.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Interfaces {
	public interface IWorkbookExcelCollection : IEnumerable<IWorkbookExcel> {
		IWorkbookExcel this[string workbookName] { get; }

		int Count { get; }
	}
}
