/*
 * Immutable snapshot of one linked Excel range: the opened workbook path, workbook name, copy
 * path, sheet, address and text.
 */
namespace ZaltaVan.Model.Links
{
	public class ExcelRangeLinkData
	{
		public string OpenedWorkbookFullName { get; }

		public string WorkbookName { get; }

		public string CopyFullName { get; }

		public string WorksheetName { get; }

		public string Address { get; }

		public string Text { get; }

		public ExcelRangeLinkData(string workbookFullName, string workbookName, string copyFullName, string sheetName, string address, string text)
		{
			// The workbookFullName argument is stored as OpenedWorkbookFullName and sheetName as
			// WorksheetName.
			OpenedWorkbookFullName = workbookFullName;
			WorkbookName = workbookName;
			CopyFullName = copyFullName;
			WorksheetName = sheetName;
			Address = address;
			Text = text;
		}
	}
}
