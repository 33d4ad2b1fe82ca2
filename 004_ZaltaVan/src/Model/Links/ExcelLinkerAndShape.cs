/*
 * Bundles a native link, the Excel shape it refers to, and the workbook, sheet name and protection
 * flag given at construction; all of them are read-only afterwards.
 */
using Microsoft.Office.Interop.Excel;
using ZaltaVan.Model.Interfaces;

namespace ZaltaVan.Model.Links
{
	public partial class ExcelLinkerAndShape
	{
		public ExcelLinkerAndShape(IExcelPptLinkerNativeLink linker, Shape excelShape, IWorkbookExcel workbook, string worksheetName, bool isProtectedSheet)
		{
			Linker = linker;
			ExcelShape = excelShape;
			Workbook = workbook;
			WorksheetName = worksheetName;
			IsProtectedSheet = isProtectedSheet;
		}

		public IExcelPptLinkerNativeLink Linker { get; }

		public Shape ExcelShape { get; }

		public IWorkbookExcel Workbook { get; }

		/// <summary>
		/// Read from the workbook on each access rather than stored, so it follows the workbook's
		/// current full name.
		/// </summary>
		public string WorkbookFullName => Workbook.FullName;

		public string WorksheetName { get; }

		public bool IsProtectedSheet { get; }
	}
}
