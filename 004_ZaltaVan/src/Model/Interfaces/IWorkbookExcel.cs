/*
 * Wraps an Excel workbook: names, paths, sheets, windows, theme, defined names, saving and
 * closing, state flags, and disposal through IDisposable.
 */
using System;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;

namespace ZaltaVan.Model.Interfaces {
	public interface IWorkbookExcel : IDisposable {
		string FullName { get; }

		string Name { get; }

		string Path { get; }

		/// <summary>
		/// The sheet index is an object, so it can carry a position or a name, as Excel sheet
		/// lookup allows; TryGetWorksheet instead returns a bool with the sheet in an out
		/// parameter.
		/// </summary>
		Worksheet GetWorksheet(object sheetIndex);

		bool TryGetWorksheet(object sheetIndex, out Worksheet worksheet);

		Sheets Sheets { get; }

		Sheets Worksheets { get; }

		IApplicationExcel Application { get; }

		Windows Windows { get; }

		Chart ActiveChart { get; }

		string Password { get; set; }

		Worksheet ActiveSheet { get; }

		XlFileFormat FileFormat { get; }

		Microsoft.Office.Core.OfficeTheme Theme { get; }

		void Activate();

		bool NameExists(string name);

		Name AddNewName(string name, string refersTo, bool visible = true);

		void Save();

		void SaveAs(string fileName);

		void SaveAs(string fileName, XlFileFormat fileFormat);

		void SaveCopyAs(string fileName);

		/// <summary>
		/// The caller must choose whether to save changes; no default is given.
		/// </summary>
		void Close(bool saveChanges);

		bool IsClosed { get; }

		bool IsSaved { get; }

		bool ReadOnly { get; }

		bool ReadOnlyRecommended { get; set; }

		bool Visible { get; set; }

		object BuiltInDocumentProperties { get; }

		CommandBars CommandBars { get; }

		bool SupportsOpenXml { get; }

		Names Names { get; }
	}
}
